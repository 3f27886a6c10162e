/*
 * Holds user data for one id as a protobuf-net message that mixes required fields (UserId,
 * UtcCreateTimestamp) with optional ones. Each optional scalar keeps its value in a nullable
 * backing field, and the public property hides that null. protobuf-net looks up ShouldSerializeX
 * and ResetX by name, and they decide whether the field goes on the wire. Log passes timestamps
 * through TimestampProperty and gives each optional value to the builder together with its
 * presence flag.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Color:{Color};IbTraderId:{IbTraderId};PersonalData:{PersonalData};UserId:{UserId};UtcCreateTimestamp:{UtcCreateTimestamp};UtcLastLoginTimestamp:{UtcLastLoginTimestamp}")]
    public class ProtoCIDCtidUserData : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"personalData")]
        public ProtoCIDCtidPersonalData PersonalData { get; set; }

        /// <summary>
        /// Null means the value was never set or the message had no tag 3. The getter then yields
        /// 0, so only ShouldSerializeUtcLastLoginTimestamp tells an absent value from an explicit
        /// zero.
        /// </summary>
        private long? __pbn__UtcLastLoginTimestamp;
        [global::ProtoBuf.ProtoMember(3, Name = @"utcLastLoginTimestamp")]
        public long UtcLastLoginTimestamp
        {
            get => __pbn__UtcLastLoginTimestamp ?? default;
            set => __pbn__UtcLastLoginTimestamp = value;
        }
        public bool ShouldSerializeUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp != null;
        public void ResetUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp = null;

        /// <summary>
        /// Example: after Color = null the getter returns "" and no tag 4 is written. After Color =
        /// "" the field counts as present and an empty string is written.
        /// </summary>
        private string __pbn__Color;
        [global::ProtoBuf.ProtoMember(4, Name = @"color")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Color
        {
            get => __pbn__Color ?? "";
            set => __pbn__Color = value;
        }
        public bool ShouldSerializeColor() => __pbn__Color != null;
        public void ResetColor() => __pbn__Color = null;

        private long? __pbn__IbTraderId;
        [global::ProtoBuf.ProtoMember(5, Name = @"ibTraderId")]
        public long IbTraderId
        {
            get => __pbn__IbTraderId ?? default;
            set => __pbn__IbTraderId = value;
        }
        public bool ShouldSerializeIbTraderId() => __pbn__IbTraderId != null;
        public void ResetIbTraderId() => __pbn__IbTraderId = null;

        [global::ProtoBuf.ProtoMember(6, Name = @"utcCreateTimestamp", IsRequired = true)]
        public long UtcCreateTimestamp { get; set; }

        /// <summary>
        /// Properties go to the builder in name order, not tag order. Each optional one carries its
        /// ShouldSerialize result, so an unset value and a stored default reach the builder
        /// differently.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .Property(Color, ShouldSerializeColor(), nameof(Color))
            .Property(IbTraderId, ShouldSerializeIbTraderId(), nameof(IbTraderId))
            .Property(PersonalData, nameof(PersonalData))
            .Property(UserId, nameof(UserId))
            .TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp))
            .TimestampProperty(UtcLastLoginTimestamp, ShouldSerializeUtcLastLoginTimestamp(), nameof(UtcLastLoginTimestamp))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
