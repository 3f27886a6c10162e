/*
 * Defines a protobuf-net message for a holiday profile: an ID, a name, an optional description, a
 * packed list of holiday IDs and an optional last-update timestamp. Required members are written
 * on every serialization. The optional ones keep a nullable backing field whose presence drives
 * two things: serialization, through the ShouldSerialize and Reset pairs that protobuf-net picks
 * up by name, and logging, where the same presence flags go to the log builder. Fields read from
 * the wire with tags this contract does not declare are held in the extension store, so they can
 * be written back out.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable SA1170
#pragma warning disable SA1200
#pragma warning disable SA1201
#pragma warning disable SA1204
#pragma warning disable SA1401
#pragma warning disable SA1507
#pragma warning disable SA1649

namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Text;
    using global::System.Linq;
    using global::Core.Protobuf.Common;
    using Reader = global::ProtoBuf.ProtoReader;
    using Writer = global::ProtoBuf.ProtoWriter;
    using Serializer = global::ProtoBuf.Serializer;

    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};HolidayId:{HolidayId};HolidayProfileId:{HolidayProfileId};Name:{Name};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoHolidayProfile : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields whose tags this contract does not declare; protobuf-net fills it while
        /// reading and writes it back when serializing, so data from a wider schema is not dropped
        /// on a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible member; the shared protobuf-net helper allocates the store on first
        /// use, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique ID of holiday profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"holidayProfileId", IsRequired = true)]
        public long HolidayProfileId { get; set; }

        /// <summary>
        /// Unique name of holiday profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Human-readable description of the holiday profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"description", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        /// <summary>
        /// Presence is tracked by null, not by value: after setting Description to "" this returns
        /// true and an empty string is written, whereas after ResetDescription the getter still
        /// returns "" but nothing is written.
        /// </summary>
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        /// <summary>
        /// Array of holidays IDs that belongs to the profile
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"holidayId", IsPacked = true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:Collection properties should be read only", Justification = "Protobuf type")]
        public long[] HolidayId { get; set; }

        /// <summary>
        /// UTC-timestamp of last update of holiday profile parameters
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"utcLastUpdateTimestamp", IsRequired = false)]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp ?? default;
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        /// <summary>
        /// Null means the timestamp was never set or was reset, and the getter then reports 0;
        /// callers that must tell unset from zero should check
        /// ShouldSerializeUtcLastUpdateTimestamp.
        /// </summary>
        private long? __pbn__UtcLastUpdateTimestamp;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Properties are logged in name order, and optional ones carry their presence flag so
            // the builder can tell an unset value from its default. HolidayId is handed over as
            // the array itself, which has no initializer and stays null until assigned or read.
            builder
                .Property(Description, ShouldSerializeDescription(), nameof(Description))
                .ListProperty(HolidayId, nameof(HolidayId), ListPropertyOptions.None)
                .Property(HolidayProfileId, nameof(HolidayProfileId))
                .Property(Name, nameof(Name))
                .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore SA1170
#pragma warning restore SA1200
#pragma warning restore SA1201
#pragma warning restore SA1204
#pragma warning restore SA1401
#pragma warning restore SA1507
#pragma warning restore SA1649
