/*
 * Describes a trade notification profile as a protobuf-net contract: the book type it covers,
 * NotifyAtCbroker and NotifyAtEmail flags, a USD volume value paired with each, and a list of
 * email addresses. Most fields are required and always written; description and last-update
 * timestamp are optional with nullable backing fields, and the email list is a repeated field. Log
 * passes the values to the builder, routing NotifyAtEmail and UsdVolumeEmail through
 * SecureProperty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("BookType:{BookType};Description:{Description};Emails:{Emails};Name:{Name};NotifyAtCbroker:{NotifyAtCbroker};NotifyAtEmail:{NotifyAtEmail};TradeNotificationProfileId:{TradeNotificationProfileId};UsdVolumeCbroker:{UsdVolumeCbroker};UsdVolumeEmail:{UsdVolumeEmail};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoTradeNotificationProfile : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Extension storage for unrecognised fields, created only when GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tradeNotificationProfileId")]
        public long TradeNotificationProfileId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"description")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        /// <summary>
        /// Initialised to ALL_BOOKS_REQUEST so a new profile carries that book type; required, so
        /// it is written even when left unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"bookType")]
        public ProtoBookRequestType BookType { get; set; } = ProtoBookRequestType.ALL_BOOKS_REQUEST;

        /// <summary>
        /// The two flags and two volumes are required with no presence tracking: false and 0 are
        /// written like any other value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"notifyAtCbroker")]
        public bool NotifyAtCbroker { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"notifyAtEmail")]
        public bool NotifyAtEmail { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"usdVolumeCbroker")]
        public long UsdVolumeCbroker { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"usdVolumeEmail")]
        public long UsdVolumeEmail { get; set; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp ?? default;
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        private long? __pbn__UtcLastUpdateTimestamp;

        /// <summary>
        /// Get-only and never null; deserialisation appends addresses, and an empty list emits no
        /// field 10 entries. Duplicates are kept as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"emails")]
        public List<string> Emails { get; } = new List<string>();

        /// <summary>
        /// NotifyAtEmail and UsdVolumeEmail use SecureProperty while their Cbroker counterparts use
        /// Property, so switching either call changes how the builder is told to handle those
        /// values; Emails goes through ListProperty with no options.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(BookType, nameof(BookType))
            .Property(Description, ShouldSerializeDescription(), nameof(Description))
            .ListProperty(Emails, nameof(Emails), Core.Protobuf.Common.ListPropertyOptions.None)
            .Property(Name, nameof(Name))
            .Property(NotifyAtCbroker, nameof(NotifyAtCbroker))
            .SecureProperty(NotifyAtEmail, nameof(NotifyAtEmail))
            .Property(TradeNotificationProfileId, nameof(TradeNotificationProfileId))
            .Property(UsdVolumeCbroker, nameof(UsdVolumeCbroker))
            .SecureProperty(UsdVolumeEmail, nameof(UsdVolumeEmail))
            .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp))

            ;
    }
}
