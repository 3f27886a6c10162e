/*
 * Holds the request to link an existing trader login, carrying the login and password hash as
 * required fields. PlantId and BrokerName are optional strings. They read as "" when unset and are
 * written only after assignment, including an explicit "".
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHLinkTraderAccountReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_LINK_TRADER_ACCOUNT_REQ)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_LINK_TRADER_ACCOUNT_REQ); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = "plantId")]
        [DefaultValue("")]
        public string PlantId { get => (this.__pbn__PlantId ?? ""); set => this.__pbn__PlantId = value; }
        public bool ShouldSerializePlantId() => this.__pbn__PlantId != null;
        public void ResetPlantId() => this.__pbn__PlantId = null;
        private string __pbn__PlantId;

        [global::ProtoBuf.ProtoMember(3, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// This has no default, so it is null on a new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "traderPasswordHash", IsRequired = true)]
        public string TraderPasswordHash { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = "brokerName")]

        [DefaultValue("")]
        public string BrokerName { get => (this.__pbn__BrokerName ?? ""); set => this.__pbn__BrokerName = value; }
        public bool ShouldSerializeBrokerName() => this.__pbn__BrokerName != null;
        public void ResetBrokerName() => this.__pbn__BrokerName = null;
        private string __pbn__BrokerName;


        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// BrokerName and PlantId are passed without their ShouldSerialize flags, so an unset one
        /// reaches the builder as "". TraderPasswordHash goes through SecureProperty instead of
        /// Property.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
            .Property(BrokerName, nameof(BrokerName))
            .Property(PlantId, nameof(PlantId))
            .Property(TraderLogin, nameof(TraderLogin))
            .SecureProperty(TraderPasswordHash, nameof(TraderPasswordHash));
    }
}
