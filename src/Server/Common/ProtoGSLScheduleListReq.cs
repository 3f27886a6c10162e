/*
 * Defines the request and response messages for the GSL schedule list with protobuf-net. The
 * request holds only an optional payload type that falls back to PROTO_GSL_SCHEDULE_LIST_REQ. The
 * response carries the schedules in repeated field 2, falls back to PROTO_GSL_SCHEDULE_LIST_RES,
 * and logs that list. Both classes map their enum payload type to a uint for IHasPayloadType.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoGSLScheduleListReq : IExtensible, IHasPayloadType
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GSL_SCHEDULE_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // The request has no other fields, so this fallback is what identifies it when field 1 was
        // not sent.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GSL_SCHEDULE_LIST_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// While this is false, field 1 is skipped, so a new request serializes as an empty message.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region Implementation of IHasPayloadType

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}

[ProtoContract]
public class ProtoGSLScheduleListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GSL_SCHEDULE_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
        // A missing field 1 on the response reads as PROTO_GSL_SCHEDULE_LIST_RES.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GSL_SCHEDULE_LIST_RES;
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
        protoLogger.ListProperty(Schedule, nameof(Schedule));
    }

    /// <summary>
    /// The list is get-only and starts empty, so deserialized schedules are added to this instance
    /// and the property is never null.
    /// </summary>
    [ProtoMember(2, Name = @"schedule")]
    public List<ProtoGSLSchedule> Schedule { get; } = new List<ProtoGSLSchedule>();
}
