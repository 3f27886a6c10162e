/*
 * Holds a short form of a user id record as a protobuf-net message. It carries id, status, email,
 * nickname and creation time, all required, plus a repeated list of trader entries. Log hands the
 * email and nickname to SecureProperty and the trader list to ListProperty.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Email:{Email};Nickname:{Nickname};Status:{Status};Trader:{Trader};UserId:{UserId};UtcCreateTimestamp:{UtcCreateTimestamp}")]
    public class ProtoCIDLightCtid : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// The initializer and DefaultValue both give CTID_NEW, so a new instance starts as
        /// CTID_NEW. Because the field is required, it is written even with that value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"status", IsRequired = true)]
        [global::System.ComponentModel.DefaultValue(ProtoCHCtidStatus.CTID_NEW)]
        public ProtoCHCtidStatus Status { get; set; } = ProtoCHCtidStatus.CTID_NEW;

        [global::ProtoBuf.ProtoMember(3, Name = @"email", IsRequired = true)]
        public string Email { get; set; }

        /// <summary>
        /// A required string with no fallback, so it is null on a fresh instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"nickname", IsRequired = true)]
        public string Nickname { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"utcCreateTimestamp", IsRequired = true)]
        public long UtcCreateTimestamp { get; set; }

        /// <summary>
        /// Get-only and created empty, so it is never null. protobuf-net adds decoded entries into
        /// this same list, and an empty list writes no tag 7 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"trader")]
        public global::System.Collections.Generic.List<ProtoCIDLightTrader> Trader { get; } = new global::System.Collections.Generic.List<ProtoCIDLightTrader>();

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .SecureProperty(Email, nameof(Email))
            .SecureProperty(Nickname, nameof(Nickname))
            .Property(Status, nameof(Status))
            .ListProperty(Trader, nameof(Trader), Core.Protobuf.Common.ListPropertyOptions.None)
            .Property(UserId, nameof(UserId))
            .TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
