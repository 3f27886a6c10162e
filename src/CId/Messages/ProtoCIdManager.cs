/*
 * Defines protobuf-net message contracts for creating, updating, deleting and listing region GUI
 * settings, for a change event on those settings, for cTID region lists and for fetching GUI
 * settings. Every class keeps its payload type in a nullable backing field. When that field is
 * empty, the property falls back to a fixed enum value, so each message reports its own type
 * through IHasPayloadType even if the wire data never carried tag 1. The ShouldSerialize and Reset
 * methods follow protobuf-net's conditional-serialization convention, so a field is written only
 * after it has been assigned. Classes that implement ILoggableProtoObject push chosen fields, in a
 * fixed order, into a chained IProtoLogBuilder. IExtensible gives each message an extension store
 * for unrecognised fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Create request: BrokerName and RegionName are marked required in the contract, while the
    /// country list is a repeated field that may be empty.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerCreateRegionGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Explicit IExtensible implementation that hands the private field by ref, so the library
        /// helper can allocate the extension object when createIfMissing is true and store it back
        /// into this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag 1 carries the message type in every class here. The DefaultValue matches the
        /// getter's fallback, so protobuf-net treats the fallback value as the default.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_CREATE_REGION_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Trace: on a fresh instance the backing field is null, so the getter returns
            // CID_MANAGER_CREATE_REGION_GUI_SETTINGS_REQ. Assigning that same value still makes
            // the field non-null, so it then gets serialized.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CREATE_REGION_GUI_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net calls this by naming convention. It returns true only after an explicit
        /// assignment, and ResetPayloadType turns it back to false.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(3, Name = @"countryIsoCode")]
        public List<string> CountryIsoCode { get; } = new List<string>();

        [ProtoMember(4, Name = @"regionName", IsRequired = true)]
        public string RegionName { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Exposes the enum's numeric value so code that holds only an IHasPayloadType can route
        /// the message without knowing its concrete class.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Logs the three data fields in declaration order. PayloadType is left out of the log.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(BrokerName, nameof(BrokerName))
                .ListProperty(CountryIsoCode, nameof(CountryIsoCode))
                .Property(RegionName, nameof(RegionName));
        }
    }

    /// <summary>
    /// Create response: its only data field is the required RegionId, the identifier later used by
    /// the update and delete requests.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerCreateRegionGuiSettingsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_CREATE_REGION_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CREATE_REGION_GUI_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"regionId", IsRequired = true)]
        public long RegionId { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Single-field log of the returned identifier.
            protoLogger.Property(RegionId, nameof(RegionId));
        }
    }

    /// <summary>
    /// Update request: it reuses the create request's country and region-name tags (3 and 4) and
    /// puts the required RegionId at tag 2, where the create request has BrokerName.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerUpdateRegionGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Declared ahead of tag 2, but protobuf-net matches members by tag number, not by where
        /// they appear in the class.
        /// </summary>
        [ProtoMember(3, Name = @"countryIsoCode")]
        public List<string> CountryIsoCode { get; } = new List<string>();

        [ProtoMember(2, Name = @"regionId", IsRequired = true)]
        public long RegionId { get; set; }

        [ProtoMember(4, Name = @"regionName", IsRequired = true)]
        public string RegionName { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Log order follows the property declarations (list, then id, then name), not the tag
            // numbers.
            protoLogger
                .ListProperty(CountryIsoCode, nameof(CountryIsoCode))
                .Property(RegionId, nameof(RegionId))
                .Property(RegionName, nameof(RegionName));

        }
    }

    /// <summary>
    /// Update response: it carries nothing beyond its payload type and does not implement
    /// ILoggableProtoObject, so it has no Log method.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerUpdateRegionGuiSettingsRes : IExtensible, IHasPayloadType
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Delete request: it names the region by the required RegionId alone.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerDeleteRegionGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_REGION_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_REGION_GUI_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"regionId", IsRequired = true)]
        public long RegionId { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        /// <summary>
        /// Logs only the identifier of the region to delete.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(RegionId, nameof(RegionId));
        }
    }

    /// <summary>
    /// Delete response: like the update response, it carries only its payload type and has no
    /// logging.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerDeleteRegionGuiSettingsRes : IExtensible, IHasPayloadType
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_REGION_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_REGION_GUI_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// List request: it has no data fields and no logging, so only its payload type separates it
    /// from other messages.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerRegionGuiSettingsListReq : IExtensible, IHasPayloadType
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// List response: it returns every settings entry in the repeated Settings field.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerRegionGuiSettingsListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"settings")]
        public List<ProtoRegionGuiSettings> Settings { get; } = new List<ProtoRegionGuiSettings>();

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // ListProperty receives the whole collection; what each ProtoRegionGuiSettings entry
            // writes is decided by the builder and that type.
            protoLogger.ListProperty(Settings, nameof(Settings));
        }
    }

    /// <summary>
    /// Event message that pairs a ProtoCIDAction with one ProtoRegionGuiSettings instance. Both are
    /// marked required.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerRegionGuiSettingsEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_REGION_GUI_SETTINGS_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"action", IsRequired = true)]
        public ProtoCIDAction Action { get; set; }

        [ProtoMember(3, Name = @"settings", IsRequired = true)]
        public ProtoRegionGuiSettings Settings { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // Settings goes to Property as a single nested object rather than through
            // ListProperty, because the event holds one entry, not a collection.
            protoLogger
                .Property(Action, nameof(Action))
                .Property(Settings, nameof(Settings));
        }
    }

    /// <summary>
    /// The DebuggerDisplay attribute makes the debugger show BrokerName and PayloadType in place of
    /// the type name.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType}")]
    public class ProtoCIDManagerGetcTIDRegionListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_CTID_REGION_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_REGION_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Log is implemented explicitly here, unlike the classes above, so it can be called only
        /// through an ILoggableProtoObject reference and not on the concrete type.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(BrokerName, nameof(BrokerName));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

    }

    /// <summary>
    /// Response listing cTID regions in the repeated Regions field. Its Log is also an explicit
    /// interface implementation.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Regions:{Regions}")]
    public class ProtoCIDManagerGetcTIDRegionListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_CTID_REGION_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_REGION_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An empty Regions list is valid and simply produces no tag-2 entries.
        /// </summary>
        [ProtoMember(2, Name = @"regions")]
        public List<ProtoCIDcTIDRegion> Regions { get; } = new List<ProtoCIDcTIDRegion>();

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(Regions, nameof(Regions));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// GUI-settings request: the required BrokerName and SettingsType choose what to fetch, and the
    /// optional ClientIp and IsZipped fields use the nullable-backing pattern that PayloadType
    /// uses.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDGetGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_GUI_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(3, Name = @"settingsType", IsRequired = true)]
        public ProtoCIDGuiSettingsType SettingsType { get; set; }

        /// <summary>
        /// Marked Obsolete, yet still mapped to tag 4, so it stays readable and writable on the
        /// wire.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(4, Name = @"clientIp")]
        [Obsolete]
        public string ClientIp
        {
            // Trace: when the field is unset, the getter returns "" and ShouldSerializeClientIp is
            // false, so nothing is written. Assigning "" makes the backing field non-null, so an
            // empty string is then written.
            get => __pbn__ClientIp ?? "";
            set => __pbn__ClientIp = value;
        }
        public bool ShouldSerializeClientIp() => __pbn__ClientIp != null;
        public void ResetClientIp() => __pbn__ClientIp = null;

        /// <summary>
        /// Optional flag that defaults to false. Its presence is tracked apart from its value.
        /// </summary>
        [DefaultValue(false)]
        [ProtoMember(5, Name = @"isZipped")]
        public bool IsZipped
        {
            // Same pattern as ClientIp: an unset flag reads as false but is not serialized, while
            // an explicit false is serialized.
            get => __pbn__IsZipped ?? false;
            set => __pbn__IsZipped = value;
        }
        public bool ShouldSerializeIsZipped() => __pbn__IsZipped != null;
        public void ResetIsZipped() => __pbn__IsZipped = null;

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means unset, and that drives ShouldSerializeClientIp.
        /// </summary>
        private string __pbn__ClientIp;
        /// <summary>
        /// A nullable bool lets the class tell an unset flag apart from an explicit false.
        /// </summary>
        private bool? __pbn__IsZipped;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The optional fields pass their ShouldSerialize result next to the value, so the
            // builder gets both the value and whether it was explicitly set. The required fields
            // use the two-argument overload.
            protoLogger
                .Property(BrokerName, nameof(BrokerName))
                .Property(ClientIp, ShouldSerializeClientIp(), nameof(ClientIp))
                .Property(SettingsType, nameof(SettingsType))
                .Property(IsZipped, ShouldSerializeIsZipped(), nameof(IsZipped));
        }
    }
}
