/*
 * Carries a response holding a single optional flag and a payload type tag that defaults to this
 * response's code. A nullable backing field tracks whether the flag was set, and both protobuf-net
 * and Log rely on that.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;


[DebuggerDisplay("CTIDWasDeleted:{CTIDWasDeleted};PayloadType:{PayloadType}")]
[ProtoContract()]
public class ProtoCIDManagerDeleteCtidRes : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_CTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_CTID_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = @"cTIDWasDeleted")]
    public bool CTIDWasDeleted
    {
        // An unset flag reads as false, which this getter cannot tell apart from an explicit
        // false. Use ShouldSerializeCTIDWasDeleted to distinguish them.
        get => __pbn__CTIDWasDeleted ?? default(bool);
        set => __pbn__CTIDWasDeleted = value;
    }
    public bool ShouldSerializeCTIDWasDeleted() => __pbn__CTIDWasDeleted != null;
    public void ResetCTIDWasDeleted() => __pbn__CTIDWasDeleted = null;
    /// <summary>
    /// Null means the flag was never assigned or has been reset.
    /// </summary>
    private bool? __pbn__CTIDWasDeleted;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Passing the presence flag lets the log builder see whether the flag was set, not just
        // its false default.
        builder.Property(this.CTIDWasDeleted, this.ShouldSerializeCTIDWasDeleted(), nameof(CTIDWasDeleted));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
