/*
 * Holds a response message for protobuf-net: a repeated list of ProtoCHDepositWithdraw entries, a
 * payload-type tag and a string cursor. The tag and the cursor sit in nullable backing fields, so
 * an unset value stays distinct from a default one. The serializer reads and writes members by
 * field number and asks the ShouldSerialize methods whether to write the tag and the cursor. Log
 * reports the list and the cursor to an IProtoLogBuilder, and IHasPayloadType exposes the tag as a
 * uint.
 */
using System.Collections.Generic;
namespace Core.Protobuf.JavaMirror.Messages {
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("History:{History};NextCursor:{NextCursor};PayloadType:{PayloadType}")]
  public class ProtoCHCtidTraderAccountDepositWithdrawHistoryRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
    /// <summary>
    /// Stores fields the contract does not declare, so they survive a read followed by a write; it
    /// is created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Readonly and never null: deserialization appends to this list, and an empty list puts no
    /// entries on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoCHDepositWithdraw> _history = new global::System.Collections.Generic.List<ProtoCHDepositWithdraw>();
    [global::ProtoBuf.ProtoMember(2, Name = @"history")]
    public global::System.Collections.Generic.List<ProtoCHDepositWithdraw> History
    {
      get { return _history; }
    }

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_DEPOSIT_WITHDRAW_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_DEPOSIT_WITHDRAW_HISTORY_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private string __pbn__NextCursor;
    [global::ProtoBuf.ProtoMember(4, Name = @"nextCursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextCursor
    {
      get => __pbn__NextCursor ?? "";
      set => __pbn__NextCursor = value;
    }
    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
      builder.ListProperty(History, "History")
        .Property(NextCursor, ShouldSerializeNextCursor(), "NextCursor")
      ;
    }
    /// <summary>
    /// checked makes the cast throw OverflowException if the enum value is negative, instead of
    /// wrapping to a large uint.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
