/*
 * Defines five protobuf-net messages around per-symbol price filter settings. They are an empty
 * request and a response that returns a list of settings, an update request with its empty
 * response, and a changed event. The update request and the changed event share one shape, a
 * required single ProtoFiltersSettingsBySymbol in field 2. The list response instead uses field 2
 * as a repeated field. The classes differ in their default payload tag, which each getter returns
 * while the nullable backing field is unset and which is written only once set explicitly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

/// <summary>
/// Has no body; the payload tag is its whole content.
/// </summary>
[ProtoContract]
public class ProtoPriceFiltersSettingsReq : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Numeric form of the enum tag.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Here Log is a public method rather than an explicit interface member, so it can be called
/// directly on the type.
/// </summary>
[ProtoContract]
public class ProtoPriceFiltersSettingsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Uses ListProperty's default options, while the proxy list response passes LogAll.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .ListProperty(FiltersSettingsBySymbol);

    /// <summary>
    /// Get-only and created empty, so it is never null. protobuf-net fills it by adding items
    /// during deserialization, and callers populate it with Add instead of replacing it.
    /// </summary>
    [ProtoMember(2, Name = @"filtersSettingsBySymbol")]
    public List<ProtoFiltersSettingsBySymbol> FiltersSettingsBySymbol { get; } = new();
}

/// <summary>
/// Update request, which carries one symbol's settings rather than a list.
/// </summary>
[DebuggerDisplay("FiltersSettingsBySymbol:{FiltersSettingsBySymbol};PayloadType:{PayloadType}")]
[ProtoContract]
public class ProtoUpdatePriceFiltersSettingsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_UPDATE_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_UPDATE_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Required and reference-typed with no initializer, so it is null on a new instance until
    /// assigned.
    /// </summary>
    [ProtoMember(2, Name = @"filtersSettingsBySymbol", IsRequired = true)]
    public ProtoFiltersSettingsBySymbol FiltersSettingsBySymbol { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
        .Property(FiltersSettingsBySymbol);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Acknowledges the update with nothing but its payload tag.
/// </summary>
[ProtoContract]
public class ProtoUpdatePriceFiltersSettingsRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_UPDATE_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_UPDATE_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Same body as the update request, sent under the changed-event tag.
/// </summary>
[DebuggerDisplay("FiltersSettingsBySymbol:{FiltersSettingsBySymbol};PayloadType:{PayloadType}")]
[ProtoContract]
public class ProtoPriceFiltersSettingsChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_FILTERS_SETTINGS_CHANGED_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Null until assigned, like the update request's field.
    /// </summary>
    [ProtoMember(2, Name = @"filtersSettingsBySymbol", IsRequired = true)]
    public ProtoFiltersSettingsBySymbol FiltersSettingsBySymbol { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
        .Property(FiltersSettingsBySymbol);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}
