/*
 * Defines a request that names one strategy follower. The id in field 2 is required, and the
 * equity threshold in field 3 is optional. Field 1 reads as JM_MANAGER_START_FOLLOWING_REQ until
 * it is set. Log writes the threshold with its presence flag and the id without one, and
 * IHasPayloadType returns the type as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
    public class ProtoJMManagerStartFollowingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_START_FOLLOWING_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_START_FOLLOWING_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0. Unlike the optional
        /// fields, it has no nullable backing value and no ShouldSerialize or Reset method.
        /// </summary>
        [ProtoMember(2, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }

        private long? __pbn__AccountSlEquityThreshold;
        [ProtoMember(3, Name = "accountSlEquityThreshold")]
        public long AccountSlEquityThreshold
        {
            // Example: if never set, the threshold reads 0 and field 3 is omitted. If set to 0, it
            // still reads 0, but ShouldSerializeAccountSlEquityThreshold turns true and the 0 is
            // sent. ResetAccountSlEquityThreshold undoes that.
            get => __pbn__AccountSlEquityThreshold ?? default(long);
            set => __pbn__AccountSlEquityThreshold = value;
        }
        public bool ShouldSerializeAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold != null;
        public void ResetAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AccountSlEquityThreshold, ShouldSerializeAccountSlEquityThreshold(), nameof(AccountSlEquityThreshold))
                .Property(StrategyFollowerId, nameof(StrategyFollowerId));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
