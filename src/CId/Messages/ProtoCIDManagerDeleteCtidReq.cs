/*
 * Carries a request holding a required user id and a payload type tag that defaults to this
 * request's code. protobuf-net serializes the message, and Log writes the id to a log builder.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;


[DebuggerDisplay("PayloadType:{PayloadType};UserId:{UserId}")]
[ProtoContract()]
public class ProtoCIDManagerDeleteCtidReq : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_CTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_CTID_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// IsRequired makes protobuf-net always write this field, even when it is 0. As a plain
    /// auto-property it has no presence tracking and no Reset method.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"userId")]
    public long UserId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.UserId, nameof(UserId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
