/*
 * Response carrying one required latency value in field 2, beside the optional payload-type tag in
 * field 1 that defaults to PROTO_GET_PRICE_LATENCY_RES when unset. The latency is logged through
 * the shared log builder, and the tag is exposed as a uint for the IHasPayloadType contract.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("Latency:{Latency};PayloadType:{PayloadType}")]
    public class ProtoGetPriceLatencyRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Stays null until PayloadType is assigned, and that alone decides whether field 1 is
        /// serialized.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_PRICE_LATENCY_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_GET_PRICE_LATENCY_RES;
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
        /// Required, so a value of 0 is still written; the code does not fix its unit.
        /// </summary>
        [ProtoMember(2, Name="latency", IsRequired=true)]
        public long Latency { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<long>(this.Latency, "Latency");
        }

        /// <summary>
        /// Checked cast: an enum value outside the uint range throws instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
