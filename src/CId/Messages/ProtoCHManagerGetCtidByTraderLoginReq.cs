/*
 * Defines the request that looks up a ctid profile by a single trader login, carrying that login
 * and the payload type tag.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerGetCtidByTraderLoginReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset payload type reads as the lookup request constant but is not written to the
            // wire.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required and stored as a plain long, so it is always serialized, even at 0, and a
        /// missing field decodes to 0 like a login of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderLogin")]
        public long TraderLogin { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(TraderLogin, nameof(TraderLogin));
        }
    }
}
