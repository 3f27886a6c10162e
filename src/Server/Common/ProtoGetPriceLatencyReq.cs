/*
 * Request with no content of its own: its only member is the payload-type tag in field 1, which is
 * written only after PayloadType has been set and otherwise reads as PROTO_GET_PRICE_LATENCY_REQ.
 * Unlike several neighbouring messages, it has no logging hook.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGetPriceLatencyReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_PRICE_LATENCY_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_GET_PRICE_LATENCY_REQ;
            }
            set => 
                this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
        }

        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether field 1 is emitted;
        /// ResetPayloadType turns it back to false.
        /// </summary>
        public bool ShouldSerializePayloadType() => 
            this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }

        /// <summary>
        /// Checked conversion to uint; a negative enum value throws OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
