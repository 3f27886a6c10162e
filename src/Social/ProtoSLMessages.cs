/*
 * Defines protobuf-net message contracts for a social service: request and response pairs for
 * leaving a shared chart, fetching algorithm data, starting and stopping a bot instance, getting
 * instance launch parameters, and deleting an instance. Each class carries a payloadType at tag 1
 * with a nullable backing field. Its getter falls back to the class's own enum member, and
 * ShouldSerializePayloadType/ResetPayloadType mean protobuf-net writes the tag only once it has
 * been set explicitly. The IHasPayloadType view returns that same value as a uint through a
 * checked cast. Optional fields use the same nullable-backing pattern, required ones are plain
 * auto-properties, and the Log methods pass field values to an IProtoLogBuilder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social;

#region shard chart subscription

/// <summary>
/// Request naming one shared chart by its id; the matching response below carries nothing but its
/// payload type.
/// </summary>
[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
public class ProtoSLUnSubscribeSharedChartReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare, so they survive a
    /// read-and-write round trip; it stays null until GetExtensionObject is asked with
    /// createIfMissing true.
    /// </summary>
    private IExtension __pbn__extensionData;

    /// <summary>
    /// Null means "never set": the getter then reports the class default and the tag is left off
    /// the wire.
    /// </summary>
    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        // The field is passed by ref so Extensible can create the extension object lazily and
        // store it in place; with createIfMissing false the result can be null.
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        // Example: on a fresh instance the backing field is null, so this returns
        // PROTO_SL_UNSUBSCRIBE_SHARED_CHART_REQ while ShouldSerializePayloadType is false; after
        // assigning any value, even that same member, the field is non-null and tag 1 is written.
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net finds ShouldSerialize&lt;Property&gt; by name and skips tag 1 when it returns
    /// false, so renaming the property without renaming this method silently breaks the link.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    /// <summary>
    /// Reset&lt;Property&gt; is the matching name-based hook; it puts the property back in the
    /// unset state, so the getter falls back to the default again.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the id is 0, so the receiver always
    /// gets an explicit value.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"sharedChartId")]
    public long SharedChartId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Only the chart id is logged; the payload type is not passed to the builder.
        builder.Property(SharedChartId, nameof(SharedChartId));
    }

    /// <summary>
    /// Explicit interface member, so code holding an IHasPayloadType gets a numeric code without
    /// knowing the enum; checked makes a negative enum value throw OverflowException instead of
    /// wrapping to a large uint.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

/// <summary>
/// Response with no fields besides its payload type, which is why it implements no logging
/// interface.
/// </summary>
[ProtoContract]
public class ProtoSLUnSubscribeSharedChartRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_RES)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion

#region ProtoSLAlgoData

/// <summary>
/// Request for one algorithm by id; its three bool flags share their names with the optional fields
/// of ProtoSLAlgoDataRes.
/// </summary>
[ProtoContract]
[DebuggerDisplay("AlgoFile:{AlgoFile};AlgorithmId:{AlgorithmId};DefaultParameters:{DefaultParameters};" +
                 "InternalAlgoVersion:{InternalAlgoVersion};Metadata:{Metadata};PayloadType:{PayloadType}")]
public class ProtoSLAlgoDataReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"algorithmId")]
    public long AlgorithmId { get; set; }

    /// <summary>
    /// Required bools are always written, false included, so false on the receiving side never
    /// means "absent".
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"algoFile")]
    public bool AlgoFile { get; set; }

    /// <summary>
    /// Tag 4 is not declared in this contract; a tag-4 field arriving on the wire is kept in the
    /// extension data rather than mapped to a property.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name = @"metadata")]
    public bool Metadata { get; set; }

    [ProtoMember(6, IsRequired = true, Name = @"defaultParameters")]
    public bool DefaultParameters { get; set; }

    /// <summary>
    /// Also required, so a version of 0 is still sent explicitly.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name = @"internalAlgoVersion")]
    public long InternalAlgoVersion { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Property returns the builder, so the calls chain; none of these fields has a presence
        // flag because all are required.
        builder.Property(AlgoFile, nameof(AlgoFile))
            .Property(AlgorithmId, nameof(AlgorithmId))
            .Property(DefaultParameters, nameof(DefaultParameters))
            .Property(InternalAlgoVersion, nameof(InternalAlgoVersion))
            .Property(Metadata, nameof(Metadata));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

/// <summary>
/// Response in which no data field is required, so each may be absent and must be checked through
/// its ShouldSerialize method.
/// </summary>
[ProtoContract]
[DebuggerDisplay("AlgoFile:{AlgoFile};DefaultParameters:{DefaultParameters};Metadata:{Metadata};" +
                 "PayloadType:{PayloadType}")]
public class ProtoSLAlgoDataRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Unlike the string fields there is no fallback: AlgoFile reads as null when unset, so callers
    /// must null-check it before using its length.
    /// </summary>
    private byte[] __pbn__AlgoFile;

    private string __pbn__DefaultParameters;

    private string __pbn__Metadata;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_RES)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Tag 3 is not declared here, so the data tags run 2, 4, 5.
    /// </summary>
    [ProtoMember(2, Name = @"algoFile")]
    public byte[] AlgoFile
    {
        get => __pbn__AlgoFile;
        set => __pbn__AlgoFile = value;
    }

    public bool ShouldSerializeAlgoFile() => __pbn__AlgoFile != null;

    public void ResetAlgoFile() => __pbn__AlgoFile = null;

    [ProtoMember(4, Name = @"metadata")]
    [DefaultValue("")]
    public string Metadata
    {
        // An unset value reads as "" while ShouldSerializeMetadata stays false; an explicitly
        // assigned "" makes it true and gets written, so an empty result alone does not tell
        // whether the field arrived.
        get => __pbn__Metadata ?? "";
        set => __pbn__Metadata = value;
    }

    public bool ShouldSerializeMetadata() => __pbn__Metadata != null;

    public void ResetMetadata() => __pbn__Metadata = null;

    [ProtoMember(5, Name = @"defaultParameters")]
    [DefaultValue("")]
    public string DefaultParameters
    {
        get => __pbn__DefaultParameters ?? "";
        set => __pbn__DefaultParameters = value;
    }

    public bool ShouldSerializeDefaultParameters() => __pbn__DefaultParameters != null;

    public void ResetDefaultParameters() => __pbn__DefaultParameters = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // This Property overload also takes the ShouldSerialize result, so the builder can tell a
        // field that was present from one whose getter merely returned its fallback.
        builder.Property(AlgoFile, ShouldSerializeAlgoFile(), nameof(AlgoFile))
            .Property(DefaultParameters, ShouldSerializeDefaultParameters(), nameof(DefaultParameters))
            .Property(Metadata, ShouldSerializeMetadata(), nameof(Metadata));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion

#region ProtoSLStartBotInstance

/// <summary>
/// Request naming one instance by id, with an optional extraLog flag.
/// </summary>
[ProtoContract]
[DebuggerDisplay("ExtraLog:{ExtraLog};InstanceId:{InstanceId};PayloadType:{PayloadType}")]
public class ProtoSLStartBotInstanceReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Nullable so an explicit false can be told apart from a field that was never sent.
    /// </summary>
    private bool? __pbn__ExtraLog;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"instanceId")]
    public long InstanceId { get; set; }

    [ProtoMember(3, Name = @"extraLog")]
    public bool ExtraLog
    {
        // When unset this reads as false, the bool default, and ShouldSerializeExtraLog stays
        // false.
        get => __pbn__ExtraLog ?? default;
        set => __pbn__ExtraLog = value;
    }

    public bool ShouldSerializeExtraLog() => __pbn__ExtraLog != null;

    public void ResetExtraLog() => __pbn__ExtraLog = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // ExtraLog is passed with its presence flag; InstanceId is required and always present, so
        // it goes without one.
        builder.Property(ExtraLog, ShouldSerializeExtraLog(), nameof(ExtraLog))
            .Property(InstanceId, nameof(InstanceId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

/// <summary>
/// Response with only a payload type; any other tag it receives ends up in the extension data.
/// </summary>
[ProtoContract]
public class ProtoSLStartBotInstanceRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_RES)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion

#region ProtoSLStopBotInstance

/// <summary>
/// Same shape as ProtoSLDeleteInstanceReq, with one required instance id, but a different default
/// payload type.
/// </summary>
[ProtoContract]
[DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType}")]
public class ProtoSLStopBotInstanceReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"instanceId")]
    public long InstanceId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(InstanceId, nameof(InstanceId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

[ProtoContract]
public class ProtoSLStopBotInstanceRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_RES)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion

#region ProtoSLInstanceLaunchParams

/// <summary>
/// Request with a required token string and a required bool; both are always written.
/// </summary>
[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};ServerAuthTokenOnly:{ServerAuthTokenOnly};Token:{Token}")]
public class ProtoSLInstanceLaunchParamsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"token")]
    public string Token { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"serverAuthTokenOnly")]
    public bool ServerAuthTokenOnly { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Both fields go through SecureProperty rather than Property, the bool as well as the
        // token string.
        builder.SecureProperty(ServerAuthTokenOnly, nameof(ServerAuthTokenOnly))
            .SecureProperty(Token, nameof(Token));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

/// <summary>
/// Response with seven optional fields at tags 2 to 8 and one required string at tag 9.
/// </summary>
[ProtoContract]
[DebuggerDisplay("AlgoFile:{AlgoFile};AlgoTitle:{AlgoTitle};BrokerName:{BrokerName};Environment:{Environment};" +
                 "Login:{Login};Parameters:{Parameters};PayloadType:{PayloadType};PlantId:{PlantId};" +
                 "ServerAuthToken:{ServerAuthToken}")]
public class ProtoSLInstanceLaunchParamsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    private byte[] __pbn__AlgoFile;

    private string __pbn__AlgoTitle;

    private string __pbn__BrokerName;

    private string __pbn__Environment;

    /// <summary>
    /// Nullable so a login of 0 that was sent can be told apart from a login that was never set.
    /// </summary>
    private long? __pbn__Login;

    private string __pbn__Parameters;

    private string __pbn__PlantId;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_RES)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"algoFile")]
    public byte[] AlgoFile
    {
        get => __pbn__AlgoFile;
        set => __pbn__AlgoFile = value;
    }

    public bool ShouldSerializeAlgoFile() => __pbn__AlgoFile != null;

    public void ResetAlgoFile() => __pbn__AlgoFile = null;

    [ProtoMember(3, Name = @"parameters")]
    [DefaultValue("")]
    public string Parameters
    {
        get => __pbn__Parameters ?? "";
        set => __pbn__Parameters = value;
    }

    public bool ShouldSerializeParameters() => __pbn__Parameters != null;

    public void ResetParameters() => __pbn__Parameters = null;

    [ProtoMember(4, Name = @"environment")]
    [DefaultValue("")]
    public string Environment
    {
        get => __pbn__Environment ?? "";
        set => __pbn__Environment = value;
    }

    public bool ShouldSerializeEnvironment() => __pbn__Environment != null;

    public void ResetEnvironment() => __pbn__Environment = null;

    [ProtoMember(5, Name = @"plantId")]
    [DefaultValue("")]
    public string PlantId
    {
        get => __pbn__PlantId ?? "";
        set => __pbn__PlantId = value;
    }

    public bool ShouldSerializePlantId() => __pbn__PlantId != null;

    public void ResetPlantId() => __pbn__PlantId = null;

    [ProtoMember(6, Name = @"login")]
    public long Login
    {
        // Example: unset, this returns 0 with ShouldSerializeLogin false; after reading a message
        // whose login is 0 it still returns 0, but ShouldSerializeLogin is true.
        get => __pbn__Login ?? default;
        set => __pbn__Login = value;
    }

    public bool ShouldSerializeLogin() => __pbn__Login != null;

    public void ResetLogin() => __pbn__Login = null;

    [ProtoMember(7, Name = @"brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
        get => __pbn__BrokerName ?? "";
        set => __pbn__BrokerName = value;
    }

    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

    public void ResetBrokerName() => __pbn__BrokerName = null;

    [ProtoMember(8, Name = @"algoTitle")]
    [DefaultValue("")]
    public string AlgoTitle
    {
        get => __pbn__AlgoTitle ?? "";
        set => __pbn__AlgoTitle = value;
    }

    public bool ShouldSerializeAlgoTitle() => __pbn__AlgoTitle != null;

    public void ResetAlgoTitle() => __pbn__AlgoTitle = null;

    /// <summary>
    /// Required auto-property with no fallback, so it reads as null until it is assigned or
    /// deserialized.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name = @"serverAuthToken")]
    public string ServerAuthToken { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Each optional field is logged with its presence flag, in alphabetical order; the
        // required ServerAuthToken goes last, through SecureProperty.
        builder.Property(AlgoFile, ShouldSerializeAlgoFile(), nameof(AlgoFile))
            .Property(AlgoTitle, ShouldSerializeAlgoTitle(), nameof(AlgoTitle))
            .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
            .Property(Environment, ShouldSerializeEnvironment(), nameof(Environment))
            .Property(Login, ShouldSerializeLogin(), nameof(Login))
            .Property(Parameters, ShouldSerializeParameters(), nameof(Parameters))
            .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId))
            .SecureProperty(ServerAuthToken, nameof(ServerAuthToken));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion

#region ProtoSLDeleteInstance

/// <summary>
/// Request naming one instance by id for deletion; no response class for it appears alongside it.
/// </summary>
[ProtoContract]
[DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType}")]
public class ProtoSLDeleteInstanceReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    private ProtoSocialPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_REQ)]
    public ProtoSocialPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"instanceId")]
    public long InstanceId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Only the required id is logged, so the logged value is always a real wire value and
        // never a fallback.
        builder.Property(InstanceId, nameof(InstanceId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}

#endregion
