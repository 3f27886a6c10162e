/*
 * Request to recalculate margin for one trader's account, with an optional leverage given in
 * cents. The trader id is required. The leverage uses a nullable backing field, so an omitted
 * value stays distinct from an explicit zero.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoRecalculateAccountMarginReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_RECALCULATE_ACCOUNT_MARGIN_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_RECALCULATE_ACCOUNT_MARGIN_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"traderID")]
        public long TraderID { get; set; }

        /// <summary>
        /// The leverage is held as an integer count of cents in field 4. A null value means the
        /// caller supplied no leverage.
        /// </summary>
        private uint? __pbn__LeverageInCents;

        [ProtoMember(4, IsRequired = false, Name = @"leverageInCents")]
        public uint LeverageInCents
        {
            get => __pbn__LeverageInCents ?? default(uint);
            set => __pbn__LeverageInCents = value;
        }

        /// <summary>
        /// Setting LeverageInCents to 0 makes this true, and 0 is written on the wire. After
        /// ResetLeverageInCents it returns false and field 4 is left out, even though the getter
        /// still returns 0.
        /// </summary>
        public bool ShouldSerializeLeverageInCents() => __pbn__LeverageInCents != null;

        public void ResetLeverageInCents() => __pbn__LeverageInCents = null;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(TraderID, nameof(TraderID))
                       .Property(LeverageInCents, ShouldSerializeLeverageInCents(), nameof(LeverageInCents));
        }
    }
}
