/*
 * Defines a protobuf-net response that holds the returned messages as repeated field 2 and logs
 * the whole list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDGetMessageHistoryRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_MESSAGE_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_MESSAGE_HISTORY_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "message")]
    public List<ProtoCIDMessage> Message { get; } = new();
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Casts whatever PayloadType the getter returns, including its default.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .ListProperty(Message, nameof(Message), ListPropertyOptions.LogAll);
}
