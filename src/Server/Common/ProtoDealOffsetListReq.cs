/*
 * Defines the request message carrying one deal id in field 2, alongside an optional payload-type
 * tag in field 1, for protobuf-net serialization. The payload type sits in a nullable so it is
 * written only when explicitly set, yet it always reads back as PROTO_DEAL_OFFSET_LIST_REQ. The
 * logging hook records only the deal id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("DealId:{DealId};PayloadType:{PayloadType}")]
    public class ProtoDealOffsetListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// protobuf-net stores fields this contract does not know here, creating the store on
        /// demand, so they survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_DEAL_OFFSET_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_DEAL_OFFSET_LIST_REQ;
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
        /// Marked required, so protobuf-net writes it even when it is 0.
        /// </summary>
        [ProtoMember(2, Name="dealId", IsRequired=true)]
        public long DealId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<long>(this.DealId, "DealId");
        }

        /// <summary>
        /// Checked cast: an enum value that does not fit in uint throws OverflowException instead
        /// of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
