/*
 * Response returning a page of ProtoOrder items in field 2 and a required HasMore flag in field 3,
 * next to the optional payload-type tag that falls back to PROTO_ORDER_MANAGER_LIST_RES. The order
 * list exists from construction and cannot be replaced. The logging hook records the flag, then
 * the item count, then the items.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoOrderManagerListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_MANAGER_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_ORDER_MANAGER_LIST_RES;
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
        /// Getter-only and initialized, so it is never null; protobuf-net adds decoded orders into
        /// this instance.
        /// </summary>
        [ProtoMember(2, Name="order", DataFormat=DataFormat.Default)]
        public List<ProtoOrder> Order { get; } = new List<ProtoOrder>();

        /// <summary>
        /// Required, so false is still written.
        /// </summary>
        [ProtoMember(3, Name="hasMore", IsRequired=true)]
        public bool HasMore { get; set; }

        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Count is read from Order.Count at the moment of logging and written as its own
            // property before the list.
            protoLogger.Property<bool>(this.HasMore, "HasMore").Property<int>(this.Order.Count, "Count").ListProperty<ProtoOrder>(this.Order, "Order", ListPropertyOptions.None);
        }
    }
}
