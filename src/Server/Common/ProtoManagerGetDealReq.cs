/*
 * Request naming a single deal by an unsigned id in field 2, with the optional payload-type tag in
 * field 1 defaulting to PROTO_MANAGER_GET_DEAL_REQ. It implements
 * IRequestableById<ProtoManagerGetDealReq> through SetId, which lets generic code set the id from
 * a signed long.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("DealId:{DealId};PayloadType:{PayloadType}")]
    public class ProtoManagerGetDealReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IRequestableById<ProtoManagerGetDealReq>
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_DEAL_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_MANAGER_GET_DEAL_REQ;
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
        /// Unsigned and required, so it is always written; SetId is the path from signed ids.
        /// </summary>
        [ProtoMember(2, Name="dealId", IsRequired=true)]
        public ulong DealId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<ulong>(this.DealId, "DealId");
        }

        /// <summary>
        /// Checked cast; a negative enum value throws OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);

        /// <summary>
        /// Checked conversion: SetId(42) stores 42, while SetId(-1) throws OverflowException
        /// instead of storing a wrapped value.
        /// </summary>
        public void SetId(long value)
        {
            this.DealId = checked((ulong) value);
        }
    }
}
