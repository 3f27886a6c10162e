/*
 * Pairs a blotter item id with the UTC time that item was last updated; it is the element type of
 * the update-time list response.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("ItemId:{ItemId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    [ProtoContract]
    public class ProtoBlotterItemUpdateTime : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Required and without a nullable backing field, so an unset id is written as 0 rather
        /// than omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "itemId")]
        public long ItemId { get; set; }

        /// <summary>
        /// Logged through TimestampProperty, while ItemId goes through plain Property.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(ItemId, "ItemId")
                .TimestampProperty(UtcLastUpdateTimestamp, "UtcLastUpdateTimestamp");

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
