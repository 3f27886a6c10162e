/*
 * Response message holding two lists of ProtoDealOffset in fields 2 and 3, plus the optional
 * payload-type tag in field 1. Both lists are created with the object and have no setter, so
 * callers fill them in place and protobuf-net appends decoded items into them. The logging hook
 * writes both lists in order, OffsetBy then Offsetting.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("OffsetBy:{OffsetBy};Offsetting:{Offsetting};PayloadType:{PayloadType}")]
    public class ProtoDealOffsetListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means never set: the getter then falls back to PROTO_DEAL_OFFSET_LIST_RES, and
        /// ShouldSerializePayloadType keeps field 1 off the wire.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_DEAL_OFFSET_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_DEAL_OFFSET_LIST_RES;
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

        [ProtoMember(2, Name="offsetBy", DataFormat=DataFormat.Default)]
        public List<ProtoDealOffset> OffsetBy { get; } = new List<ProtoDealOffset>();

        [ProtoMember(3, Name="offsetting", DataFormat=DataFormat.Default)]
        public List<ProtoDealOffset> Offsetting { get; } = new List<ProtoDealOffset>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty<ProtoDealOffset>(this.OffsetBy, "OffsetBy", ListPropertyOptions.None).ListProperty<ProtoDealOffset>(this.Offsetting, "Offsetting", ListPropertyOptions.None);
        }

        /// <summary>
        /// Checked cast, so a negative enum value throws OverflowException rather than becoming a
        /// large uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
