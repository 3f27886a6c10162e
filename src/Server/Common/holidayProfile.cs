/*
 * Declares protobuf-net message contracts for holiday profiles, shaped like the holiday messages:
 * a CRUD request carrying a full profile and an operation, its response returning the operation
 * and the profile id, a changed event with the request's layout, and a list request and response.
 * Each PayloadType getter falls back to its class's own enum constant when the nullable backing
 * field is unset, and that field is written only after an explicit assignment. IHasPayloadType
 * exposes the type as a uint. In every class here that has an operation, tag 2 holds the operation
 * and tag 3 the profile or id, regardless of member order.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Request to apply Operation to HolidayProfile; the profile starts null on a new instance,
    /// while Operation starts as PROTO_CREATE.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("HolidayProfile:{HolidayProfile};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudHolidayProfileReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Unknown fields from incoming data are kept here and re-emitted on reserialization; the
        /// store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_PROFILE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net calls this by convention, so a fresh message omits field 1 while readers
        /// still see PROTO_CRUD_HOLIDAY_PROFILE_REQ through the getter.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = @"holidayProfile", IsRequired = true)]
        public ProtoHolidayProfile HolidayProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(HolidayProfile, nameof(HolidayProfile))
            .Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Because the field is required, protobuf-net writes it even when it equals the
        /// PROTO_CREATE default.
        /// </summary>
        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Reply that echoes the operation and returns only the id of the affected profile.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("HolidayProfileId:{HolidayProfileId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudHolidayProfileRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_PROFILE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_PROFILE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so the value is written even when it is 0.
        /// </summary>
        [ProtoMember(3, Name = @"holidayProfileId", IsRequired = true)]
        public long HolidayProfileId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(HolidayProfileId, nameof(HolidayProfileId)).Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Event with the same tags and logging as the CRUD request, differing only in its payload type
    /// constant.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("HolidayProfile:{HolidayProfile};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoHolidayProfileChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = @"holidayProfile", IsRequired = true)]
        public ProtoHolidayProfile HolidayProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(HolidayProfile, nameof(HolidayProfile))
            .Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Profile list request that carries nothing but its payload type and is not loggable.
    /// </summary>
    [ProtoContract]
    public class ProtoHolidayProfileListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Response carrying zero or more profiles in repeated field 2.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("HolidayProfile:{HolidayProfile};PayloadType:{PayloadType}")]
    public class ProtoHolidayProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_PROFILE_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is get-only and created up front, so it is never null; items read from the wire
        /// are added to it, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name = @"holidayProfile")]
        public List<ProtoHolidayProfile> HolidayProfile { get; } = new List<ProtoHolidayProfile>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(HolidayProfile, nameof(HolidayProfile));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
