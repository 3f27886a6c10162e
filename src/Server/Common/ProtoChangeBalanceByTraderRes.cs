/*
 * Response to the trader balance-change request that carries no data besides its payload type,
 * which reads as the response constant until another value is assigned and is written only after
 * an assignment.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoChangeBalanceByTraderRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BALANCE_BY_TRADER_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BALANCE_BY_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Exposes the enum's numeric value as a uint through IHasPayloadType, so code holding only
        /// that interface can read the message code.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
