/*
 * Defines a protobuf-net response whose only field is its payload type. Unlike the other messages
 * here, it does not implement ILoggableProtoObject and has no Log method.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDSetMessageReadRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_SET_MESSAGE_READ_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SET_MESSAGE_READ_RES;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Field 1 goes on the wire only after PayloadType is set. While unset, the getter still yields
    /// CID_SET_MESSAGE_READ_RES.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);
}
