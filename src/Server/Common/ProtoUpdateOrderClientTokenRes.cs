/*
 * Response to the client-token update carrying nothing but the optional payload-type tag in field
 * 1, which reads as PROTO_UPDATE_ORDER_CLIENT_TOKEN_RES until set otherwise. It has no logging
 * hook, and unknown fields met while decoding are kept in the extension data.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoUpdateOrderClientTokenRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null until PayloadType is assigned; ResetPayloadType returns it to null and field 1 is
        /// then omitted.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_ORDER_CLIENT_TOKEN_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_UPDATE_ORDER_CLIENT_TOKEN_RES;
            }
            set => 
                this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => 
            this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }

        /// <summary>
        /// Checked conversion: an enum value outside the uint range throws instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
