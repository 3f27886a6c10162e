/*
 * One blotter entry on the wire: an optional item id and trader login, required item and
 * last-update timestamps, an item type and an opaque byte payload. The optional numbers use
 * nullable backing fields, so an explicitly set zero is still written while an unset one is
 * omitted. Log is public here rather than explicit, so it can be called directly on an item.
 */
using ProtoBuf;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoBlotterItem : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset; a value of 0 assigned through the setter is kept and written, unlike
        /// the getter's default.
        /// </summary>
        private long? __pbn__ItemId;
        private long? __pbn__TraderLogin;

        [ProtoMember(1, IsRequired = false, Name = "itemId")]
        public long ItemId
        {
            // GetValueOrDefault yields 0 when the id was never set, so use ShouldSerializeItemId
            // to tell that apart from a real id of 0.
            get => __pbn__ItemId.GetValueOrDefault();
            set => __pbn__ItemId = value;
        }

        public bool ShouldSerializeItemId()
            => __pbn__ItemId != null;

        public void ResetItemId()
            => __pbn__ItemId = null;

        [ProtoMember(2, IsRequired = false, Name = "traderLogin")]
        public long TraderLogin
        {
            // Same rule as ItemId: 0 from the getter may mean unset; check
            // ShouldSerializeTraderLogin.
            get => __pbn__TraderLogin.GetValueOrDefault();
            set => __pbn__TraderLogin = value;
        }

        public bool ShouldSerializeTraderLogin()
            => __pbn__TraderLogin != null;

        public void ResetTraderLogin()
            => __pbn__TraderLogin = null;

        /// <summary>
        /// Required and stored as a plain long, so an unassigned value is written as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "utcItemTimestamp")]
        public long UtcItemTimestamp { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp { get; set; }

        /// <summary>
        /// Initialized to Login, so a new item sends that type unless ItemType is assigned.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "itemType")]
        public ProtoBlotterItemType ItemType { get; set; } = ProtoBlotterItemType.Login;

        /// <summary>
        /// Kept as raw bytes; this class never reads or decodes it.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = "itemPayload")]
        public byte[] ItemPayload { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs the payload length instead of its bytes; ItemPayload?.Length gives null rather
            // than throwing when no payload is set.
            protoLogger
                .Property(ItemId, ShouldSerializeItemId(), "ItemId")
                .Property(ItemType, "ItemType")
                .Property(ItemPayload?.Length, "ItemPayload.Length")
                .Property(TraderLogin, ShouldSerializeTraderLogin(), "TraderLogin")
                .TimestampProperty(UtcItemTimestamp, "UtcItemTimestamp")
                .TimestampProperty(UtcLastUpdateTimestamp, "UtcLastUpdateTimestamp");
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
