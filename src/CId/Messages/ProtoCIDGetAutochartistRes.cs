/*
 * Carries a response holding a repeated list of patterns and a payload type tag that defaults to
 * this response's code. protobuf-net reads and writes the message, and Log hands the list to a log
 * builder.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;


[ProtoContract()]
public class ProtoCIDGetAutochartistRes : Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_AUTO_CHART_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_AUTO_CHART_LIST_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Created at construction and get-only, so callers add to it rather than replace it. An empty
    /// list puts no pattern entries on the wire.
    /// </summary>
    [ProtoMember(2, Name = @"pattern")]
    public List<ProtoCIDAutochartist> Pattern { get; } = new List<ProtoCIDAutochartist>();

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.ListProperty(this.Pattern, nameof(Pattern));
    }

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
