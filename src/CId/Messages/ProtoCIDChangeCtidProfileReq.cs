/*
 * Carries the CID_CHANGE_CTID_PROFILE_REQ request as a protobuf-net contract with two optional
 * fields after the payload type: PreferredLanguage (field 2) and TimezoneShift (field 3). Each
 * property reads through a nullable backing field and falls back to a default when unset. The
 * paired ShouldSerialize and Reset methods decide whether that field reaches the wire, and Log
 * reports both fields with their set-flags.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDChangeCtidProfileReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_CHANGE_CTID_PROFILE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CHANGE_CTID_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(2, Name = "preferredLanguage")]
        [DefaultValue("")]
        public string PreferredLanguage
        {
            // Unset reads as "", but assigning "" still marks the field set, so an empty string is
            // then written.
            get => __pbn__PreferredLanguage ?? "";
            set => __pbn__PreferredLanguage = value;
        }
        public bool ShouldSerializePreferredLanguage() => __pbn__PreferredLanguage != null;
        public void ResetPreferredLanguage() => __pbn__PreferredLanguage = null;
        private string? __pbn__PreferredLanguage;
        [ProtoMember(3, Name = "timezoneShift")]
        public long TimezoneShift
        {
            // With nothing assigned, TimezoneShift reads 0 and is not sent. After TimezoneShift =
            // 0 it still reads 0, but ShouldSerializeTimezoneShift turns true and the 0 is
            // written.
            get => __pbn__TimezoneShift ?? default(long);
            set => __pbn__TimezoneShift = value;
        }
        public bool ShouldSerializeTimezoneShift() => __pbn__TimezoneShift != null;
        public void ResetTimezoneShift() => __pbn__TimezoneShift = null;
        private long? __pbn__TimezoneShift;
        /// <summary>
        /// The backing field is passed by ref so protobuf-net can create the store for unknown
        /// fields the first time createIfMissing is true, then keep reusing it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// Each field is passed with its ShouldSerialize result, because the getters alone cannot
        /// show whether a value was set.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(PreferredLanguage, ShouldSerializePreferredLanguage(), "PreferredLanguage")
                .Property(TimezoneShift, ShouldSerializeTimezoneShift(), "TimezoneShift");
        }
    }
}
