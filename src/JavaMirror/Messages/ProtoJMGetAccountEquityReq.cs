/*
 * Defines the protobuf-net equity request addressed by trader login and plant id rather than an
 * account id. Both fields are required auto-properties and are written on every serialization. The
 * payload type follows the optional pattern, with JM_GET_ACCOUNT_EQUITY_REQ as its unset reading.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};TraderLogin:{TraderLogin}")]
    public class ProtoJMGetAccountEquityReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_GET_ACCOUNT_EQUITY_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_ACCOUNT_EQUITY_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Unlike the optional strings in the other request messages, this field has no ""
        /// fallback: PlantId reads null until it is assigned.
        /// </summary>
        [ProtoMember(3, Name = "plantId", IsRequired = true)]
        public string PlantId { get; set; }

        /// <summary>
        /// Logs PlantId before TraderLogin, in name order, with no presence flags because both
        /// fields are required.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(PlantId, nameof(PlantId))
                .Property(TraderLogin, nameof(TraderLogin));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
