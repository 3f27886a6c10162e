/*
 * Describes a response message for protobuf-net that carries a repeated list of ProtoCHPosition
 * records, a payload-type tag and a string cursor. The list is fixed and is filled in place by the
 * deserializer. The tag and the cursor use nullable backing fields, whose ShouldSerialize methods
 * keep unset values off the wire. Log reports the cursor and the list to an IProtoLogBuilder.
 */
using System.Collections.Generic;
namespace Core.Protobuf.JavaMirror.Messages {
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("NextCursor:{NextCursor};PayloadType:{PayloadType};Position:{Position}")]
  public class ProtoCHCtidTraderAccountPositionListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Field 2 on the wire, though declared first; the list cannot be replaced, so callers clear it
    /// or add to it rather than assign a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoCHPosition> _position = new global::System.Collections.Generic.List<ProtoCHPosition>();
    [global::ProtoBuf.ProtoMember(2, Name = @"position")]
    public global::System.Collections.Generic.List<ProtoCHPosition> Position
    {
      get { return _position; }
    }

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_POSITION_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_POSITION_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Field 3 here, while the deposit/withdraw history response uses field 4 for its cursor, so
    /// cursor field numbers differ between these messages.
    /// </summary>
    private string __pbn__NextCursor;
    [global::ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextCursor
    {
      get => __pbn__NextCursor ?? "";
      set => __pbn__NextCursor = value;
    }
    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
      builder.Property(NextCursor, ShouldSerializeNextCursor(), "NextCursor")
        .ListProperty(Position, "Position")
      ;
    }
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
