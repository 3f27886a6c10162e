/*
 * Response describing a group. It has a required group and deposit currency, an optional enabled
 * flag, and two obsolete optional volume fields. Each optional scalar keeps a nullable backing
 * field, which lets "never set" be told apart from a set zero or false. Its ShouldSerialize method
 * makes protobuf-net write the field only when it is set, and its Reset method returns it to
 * unset. Log passes those set-flags along with the values, so the builder sees which optional
 * fields were present.
 */
using System;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoReadyGroupRes : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_READY_GROUP_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_READY_GROUP_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = "group", IsRequired = true)]
        public ProtoGroup Group { get; set; }

        /// <summary>
        /// IsRequired means this string is always written under tag 3, not skipped as a default.
        /// </summary>
        [ProtoMember(3, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }

        /// <summary>
        /// Getter returns false when unset. So reading false alone does not show whether false was
        /// sent; ShouldSerializeEnabled does.
        /// </summary>
        [ProtoMember(4, Name = "enabled", IsRequired = false)]
        public bool Enabled
        {
            get { return __pbn__Enabled ?? default(bool); }
            set { __pbn__Enabled = value; }
        }
        public bool ShouldSerializeEnabled() { return __pbn__Enabled != null; }
        public void ResetEnabled() { __pbn__Enabled = null; }
        private bool? __pbn__Enabled;

        /// <summary>
        /// Still on the wire as tag 5; Obsolete only warns at compile time. Unset reads 0, and a
        /// sent value of 0 also reads 0. ShouldSerializeVolumeMax tells the two apart: for example,
        /// after VolumeMax = 0 it returns true, and after ResetVolumeMax it returns false.
        /// </summary>
        [ProtoMember(5, Name = "volumeMax", IsRequired = false), Obsolete]
        public long VolumeMax
        {
            get { return __pbn__VolumeMax ?? default(long); }
            set { __pbn__VolumeMax = value; }
        }
        public bool ShouldSerializeVolumeMax() { return __pbn__VolumeMax != null; }
        public void ResetVolumeMax() { __pbn__VolumeMax = null; }
        private long? __pbn__VolumeMax;

        /// <summary>
        /// Same pattern as VolumeMax under tag 6. Unset reads 0 and is not serialized.
        /// </summary>
        [ProtoMember(6, Name = "volumeStep", IsRequired = false), Obsolete]
        public long VolumeStep
        {
            get { return __pbn__VolumeStep ?? default(long); }
            set { __pbn__VolumeStep = value; }
        }
        public bool ShouldSerializeVolumeStep() { return __pbn__VolumeStep != null; }
        public void ResetVolumeStep() { __pbn__VolumeStep = null; }
        private long? __pbn__VolumeStep;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Properties are logged in alphabetical order, not field order. Each optional field is
            // passed with its ShouldSerialize result, so an unset Enabled reaches the builder as
            // false together with a false set-flag.
            protoLogger.Property(DepositCurrency, nameof(DepositCurrency))
                        .Property(Enabled, ShouldSerializeEnabled(), nameof(Enabled))
                        .Property(Group, nameof(Group))
                        .Property(VolumeMax, ShouldSerializeVolumeMax(), nameof(VolumeMax))
                        .Property(VolumeStep, ShouldSerializeVolumeStep(), nameof(VolumeStep));
        }
    }
}
