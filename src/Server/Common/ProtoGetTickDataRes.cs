/*
 * Response carrying one chunk of ProtoTickData in field 2 and a required HasMore flag in field 3,
 * alongside the optional payload-type tag. It implements IChunkyListResponse<ProtoTickData> by
 * returning the same TickData list from GetItems, so chunk-handling code and serialization work on
 * one collection.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGetTickDataRes : IExtensible, IHasPayloadType, IChunkyListResponse<ProtoTickData>, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKDATA_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_GET_TICKDATA_RES;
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

        [ProtoMember(2, Name="tickData", DataFormat=DataFormat.Default)]
        public List<ProtoTickData> TickData { get; } = new List<ProtoTickData>();

        /// <summary>
        /// Required, so false is written explicitly rather than omitted.
        /// </summary>
        [ProtoMember(3, Name="hasMore", IsRequired=true)]
        public bool HasMore { get; set; }

        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);

        /// <summary>
        /// Returns the live list, not a copy; changes made through the returned IList appear in
        /// TickData and in what gets serialized.
        /// </summary>
        public IList<ProtoTickData> GetItems() => 
            this.TickData;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Public rather than an explicit interface implementation, so it can be called
            // directly on the class.
            protoLogger.Property<bool>(this.HasMore, "HasMore").ListProperty<ProtoTickData>(this.TickData, "TickData", ListPropertyOptions.None);
        }
    }
}
