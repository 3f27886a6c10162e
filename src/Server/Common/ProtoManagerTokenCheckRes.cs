/*
 * Declares the protobuf-net response to a manager token check. It can carry a ProtoManager at tag
 * 2, which is marked obsolete yet still serialized and logged. The debugger display shows the
 * manager and the payload type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("Manager:{Manager};PayloadType:{PayloadType}")]
public class ProtoManagerTokenCheckRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_TOKEN_CHECK_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // Returns the check-response type until a value is set, matching the DefaultValue
        // attribute.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_TOKEN_CHECK_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Unlike most payload fields here, this one is not IsRequired, so it can stay null and be
    /// absent from the message.
    /// </summary>
    [ObsoleteAttribute]
    [ProtoMember(2, Name = "manager")]
    public ProtoManager Manager { get; set; }

    #region Implementation of ILoggableProtoObject
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Passes the whole ProtoManager object to Property, even when it is null.
        builder.Property(Manager, nameof(Manager));
    }
    #endregion

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
