/*
 * Defines the response to a lookup by trader login, carrying one ctid profile as a nested message
 * and the payload type tag.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerGetCtidByTraderLoginRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so the profile is serialized as a nested message; it has no initializer and is
        /// null on a new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile")]
        public ProtoCHCtidProfile Profile { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs the nested profile as one value rather than as a list; how it is formatted is
            // up to the builder.
            protoLogger.Property(Profile, nameof(Profile));
        }
    }
}
