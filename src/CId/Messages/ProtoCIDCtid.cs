/*
 * Declares a protobuf-net message contract that carries a required profile, two repeated long
 * fields for trader logins and trader ids, and an optional short link id and color. The optional
 * scalars keep nullable backing fields, so the type can tell "never set" apart from a zero or
 * empty value. Log hands its fields to an IProtoLogBuilder chain.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDCtid : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they are written
        /// back on re-serialization; GetExtensionObject creates the store only when createIfMissing
        /// is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"profile", IsRequired = true)]
        public ProtoCHCtidProfile Profile { get; set; }

        [ProtoMember(2, Name = @"traderLogin")]
        public long[] TraderLogin { get; set; }

        /// <summary>
        /// Null means field 3 is absent; the getter then returns 0, so only
        /// ShouldSerializeShortLinkId separates an explicit 0 from absence, and ResetShortLinkId
        /// returns it to absent.
        /// </summary>
        private long? __pbn__ShortLinkId;
        [ProtoMember(3, Name = @"shortLinkId")]
        public long ShortLinkId
        {
            get => __pbn__ShortLinkId ?? default(long);
            set => __pbn__ShortLinkId = value;
        }
        public bool ShouldSerializeShortLinkId() => __pbn__ShortLinkId != null;
        public void ResetShortLinkId() => __pbn__ShortLinkId = null;

        /// <summary>
        /// The getter yields "" when unset, so an empty Color is only known to be present through
        /// ShouldSerializeColor.
        /// </summary>
        private string __pbn__Color;
        [DefaultValue("")]
        [ProtoMember(4, Name = @"color")]
        public string Color
        {
            get => __pbn__Color ?? "";
            set => __pbn__Color = value;
        }
        public bool ShouldSerializeColor() => __pbn__Color != null;
        public void ResetColor() => __pbn__Color = null;

        [ProtoMember(6, Name = @"traderId")]
        public long[] TraderId { get; set; }

        /// <summary>
        /// Optional fields pass their presence flag to the builder, while Profile is passed without
        /// one.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.Property(Profile, "Profile")
                .Property(Color, ShouldSerializeColor(), "Color")
                .Property(ShortLinkId, ShouldSerializeShortLinkId(), "ShortLinkId")
                .ListProperty(TraderLogin, "TraderLogin", ListPropertyOptions.None);
    }
}
