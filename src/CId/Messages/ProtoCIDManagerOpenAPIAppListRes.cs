/*
 * Carries a response holding a repeated list of application entries and a payload type tag that
 * defaults to this response's code. protobuf-net serializes the message, and Log hands the list to
 * a log builder.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;


[ProtoContract()]
public class ProtoCIDManagerOpenAPIAppListRes : Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_OPENAPI_APP_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_OPENAPI_APP_LIST_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Exposes the enum as uint through IHasPayloadType. The checked cast throws OverflowException
    /// for a value outside the uint range.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    /// <summary>
    /// Never null; deserialization appends decoded entries to this list.
    /// </summary>
    [ProtoMember(2, Name = @"application")]
    public List<ProtoCIDOpenAPIApp> Application { get; } = new List<ProtoCIDOpenAPIApp>();

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.ListProperty(this.Application, nameof(Application));
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
