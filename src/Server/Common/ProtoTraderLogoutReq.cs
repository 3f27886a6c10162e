/*
 * Defines the protobuf-net request for a trader logout, which has only its payload type tag. The
 * tag reads PROTO_TRADER_LOGOUT_REQ when unset and is written as field 1 only after assignment.
 * ResetPayloadType returns it to the unset state.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoTraderLogoutReq : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_LOGOUT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_LOGOUT_REQ;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether field 1 is written.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;

        #region IExtensible

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
