/*
 * Response message, serialized with protobuf-net, carrying two required long fee amounts,
 * unrealized performance and unrealized management, plus an optional unsigned MoneyDigits value.
 * PayloadType reads as JM_GET_UNREALIZED_FEED_RES when unset. The fees have no unset state, while
 * MoneyDigits uses a nullable backing field, so an unset count reads as 0 but is not written.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("MoneyDigits:{MoneyDigits};PayloadType:{PayloadType};UnrealizedManagementFee:{UnrealizedManagementFee};UnrealizedPerformanceFee:{UnrealizedPerformanceFee}")]
    public class ProtoJMGetUnrealizedFeeRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps wire fields this class does not map, so they survive re-encoding.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_UNREALIZED_FEED_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_UNREALIZED_FEED_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is always written, and a 0 fee is sent rather than omitted.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"unrealizedPerformanceFee", IsRequired = true)]
        public long UnrealizedPerformanceFee { get; set; }

        /// <summary>
        /// Also required; it is written for every message, including when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name = @"unrealizedManagementFee", IsRequired = true)]
        public long UnrealizedManagementFee { get; set; }
  
        private uint? __pbn__MoneyDigits;

        [ProtoBuf.ProtoMember(4, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            // Unset reads as 0, the same as an explicit 0; ShouldSerializeMoneyDigits tells the
            // two apart.
            get { return __pbn__MoneyDigits ?? default(uint); }
            set { __pbn__MoneyDigits = value; }
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        /// <summary>
        /// MoneyDigits passes its set flag, while the two required fees are logged unconditionally;
        /// PayloadType is not logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
                .Property(UnrealizedManagementFee, "UnrealizedManagementFee")
                .Property(UnrealizedPerformanceFee, "UnrealizedPerformanceFee");
        }

        /// <summary>
        /// Cast of the getter's enum value, so it reflects the default response type when unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
