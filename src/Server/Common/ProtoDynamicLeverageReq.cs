/*
 * Pairs a request for the dynamic leverage list with its response, both as protobuf-net messages.
 * The request carries nothing but its payload type, which defaults to
 * PROTO_DYNAMIC_LEVERAGE_LIST_REQ when unset. The response holds the leverage entries in repeated
 * field 2 and defaults to PROTO_DYNAMIC_LEVERAGE_LIST_RES. Both classes expose the payload type as
 * a uint through IHasPayloadType. Only the response supports logging, where it passes its list to
 * the builder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoDynamicLeverageListReq : IExtensible, IHasPayloadType
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_DYNAMIC_LEVERAGE_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // The request has no other fields, so this fallback is what identifies it when field 1 is
        // left off.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DYNAMIC_LEVERAGE_LIST_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// This stays false until the setter runs, so a newly created request writes no fields at all.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}

[ProtoContract]
public class ProtoDynamicLeverageListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_DYNAMIC_LEVERAGE_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
        // A missing field 1 on the response reads as PROTO_DYNAMIC_LEVERAGE_LIST_RES.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DYNAMIC_LEVERAGE_LIST_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.ListProperty(Leverage, nameof(Leverage));
    }

    /// <summary>
    /// The list is created empty and is get-only, so incoming entries are appended during
    /// deserialization and Log never receives null.
    /// </summary>
    [ProtoMember(2, Name = @"leverage")]
    public List<ProtoDynamicLeverage> Leverage { get; } = new List<ProtoDynamicLeverage>();
}
