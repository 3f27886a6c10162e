/*
 * Ping response holding only the optional payload-type tag in field 1, which reads as
 * PROTO_PROXY_PING_RES until something else is assigned. Unknown fields met while decoding are
 * kept in the extension data, and there is no logging hook.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoProxyPingRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null until assigned; that state alone decides whether field 1 is written.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PROXY_PING_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_PROXY_PING_RES;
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
        /// Checked cast to uint; an out-of-range enum value throws instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
