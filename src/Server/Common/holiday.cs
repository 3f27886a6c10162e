/*
 * Declares protobuf-net message contracts for swap-free profiles and holidays: change events
 * carrying one record plus a CRUD operation, list requests with no body, list responses with
 * repeated records, and a holiday CRUD request whose response returns only the id. Every class
 * pairs a nullable backing field with a PayloadType getter that falls back to the class's own enum
 * constant, so readers see the right message type even when the tag was absent. IHasPayloadType
 * exposes that value as a uint. The classes that carry data also implement ILoggableProtoObject,
 * passing their fields to a log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Event reporting that a swap-free profile changed by the given operation; both fields are
    /// marked required, so protobuf-net writes them even when they hold default values.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};SwapFreeProfile:{SwapFreeProfile}")]
    public class ProtoSwapFreeProfileChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields with unknown tags read during deserialization, so they are written back out
        /// on reserialization instead of being dropped.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the type tag was never set; the getter then substitutes this class's own
        /// constant.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// protobuf-net creates the extension store lazily only when createIfMissing is true, so
        /// messages without unknown fields keep it null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// Found by protobuf-net through the ShouldSerialize naming convention: a
        /// default-constructed message omits field 1, and ResetPayloadType puts it back in that
        /// state.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = @"swapFreeProfile", IsRequired = true)]
        public ProtoSwapFreeProfile SwapFreeProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Operation, nameof(Operation)).Property(SwapFreeProfile, nameof(SwapFreeProfile));

        /// <summary>
        /// Explicit interface view that casts the enum to its numeric value, so routing code can
        /// read the type without knowing the concrete message class.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Declared after tag 3 but numbered 2; the tags, not member order, fix the wire layout. A
        /// fresh instance carries PROTO_CREATE, so a sender that never assigns Operation sends a
        /// create.
        /// </summary>
        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Request for the swap-free profile list; it carries nothing but its payload type and is not
    /// loggable.
    /// </summary>
    [ProtoContract]
    public class ProtoSwapFreeProfileListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_LIST_REQ;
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
    [DebuggerDisplay("PayloadType:{PayloadType};SwapFreeProfile:{SwapFreeProfile}")]
    public class ProtoSwapFreeProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SWAP_FREE_PROFILE_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is get-only and created up front, so it is never null; deserialization adds
        /// items to this instance, and an empty list writes nothing to the wire.
        /// </summary>
        [ProtoMember(2, Name = @"swapFreeProfile")]
        public List<ProtoSwapFreeProfile> SwapFreeProfile { get; } = new List<ProtoSwapFreeProfile>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(SwapFreeProfile, nameof(SwapFreeProfile));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Request to apply Operation to the holiday in field 3; Log reports the holiday first, then
    /// the operation.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Holiday:{Holiday};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudHolidayReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Starts null on a new instance; only Operation has a constructor default.
        /// </summary>
        [ProtoMember(3, Name = @"holiday", IsRequired = true)]
        public ProtoHoliday Holiday { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(Holiday, nameof(Holiday))
            .Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Reply to a holiday CRUD request that echoes the operation and returns only the affected
    /// holiday's id rather than the whole record.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("HolidayId:{HolidayId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudHolidayRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_HOLIDAY_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Because the field is required, it is written even when it is 0, the default for long.
        /// </summary>
        [ProtoMember(3, Name = @"holidayId", IsRequired = true)]
        public long HolidayId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(HolidayId, nameof(HolidayId)).Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Event with the same shape and tag numbers as ProtoCrudHolidayReq, differing only in its
    /// payload type constant.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Holiday:{Holiday};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoHolidayChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = @"holiday", IsRequired = true)]
        public ProtoHoliday Holiday { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Holiday, nameof(Holiday)).Property(Operation, nameof(Operation));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }

    /// <summary>
    /// Holiday list request that carries nothing but its payload type.
    /// </summary>
    [ProtoContract]
    public class ProtoHolidayListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Response carrying zero or more holidays in repeated field 2.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Holiday:{Holiday};PayloadType:{PayloadType}")]
    public class ProtoHolidayListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_HOLIDAY_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_HOLIDAY_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Never null, so a reply with no holidays simply has an empty list and writes no field 2
        /// entries.
        /// </summary>
        [ProtoMember(2, Name = @"holiday")]
        public List<ProtoHoliday> Holiday { get; } = new List<ProtoHoliday>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(Holiday, nameof(Holiday));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
