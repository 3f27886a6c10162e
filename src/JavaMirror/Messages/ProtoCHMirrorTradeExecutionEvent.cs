/*
 * Carries one mirrored trade-execution event as a protobuf-net contract. The signal id and account
 * id are always written. Payload type, error code and position id are optional fields kept in
 * nullable storage, so "never set" can be told apart from a default value. The same presence
 * checks feed the logging hook, and the payload type is also exposed as a raw uint through
 * IHasPayloadType.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf.Meta;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};ErrorCode:{ErrorCode};PayloadType:{PayloadType};PositionId:{PositionId};TradeSignalId:{TradeSignalId}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHMirrorTradeExecutionEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds wire fields this contract does not declare, so they survive a read-then-write round
    /// trip; GetExtensionObject creates it on demand.
    /// </summary>
    private IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MIRROR_TRADE_EXECUTION_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      // An unset value reads as CH_MIRROR_TRADE_EXECUTION_EVENT, yet field 1 is not written for a
      // fresh instance until the setter is called.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MIRROR_TRADE_EXECUTION_EVENT; }
      
      set { __pbn__PayloadType = value; }
    }
    
    /// <summary>
    /// protobuf-net finds this method by its name and writes field 1 only when it returns true.
    /// </summary>
    public bool ShouldSerializePayloadType()
    {
      return __pbn__PayloadType != null;
    }
    
    public void ResetPayloadType()
    {
      __pbn__PayloadType = null;
    }
    
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// IsRequired makes protobuf-net write this even when it is 0; with TwosComplement varints a
    /// negative id takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tradeSignalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TradeSignalId { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ctidTraderAccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CtidTraderAccountId { get; set; }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ErrorCode
    {
      // An unset value reads as "" with ShouldSerializeErrorCode false; assigning "" sets the flag
      // to true, and an empty string field 4 is then written.
      get { return __pbn__ErrorCode ?? ""; }
      set { __pbn__ErrorCode = value; }
    }
    public bool ShouldSerializeErrorCode() => __pbn__ErrorCode != null;
    public void ResetErrorCode() => __pbn__ErrorCode = null;

    private string __pbn__ErrorCode;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"positionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long PositionId {
      // Unset and an explicit 0 both read as 0; only ShouldSerializePositionId tells them apart,
      // and ResetPositionId restores the unset state.
      get => __pbn__PositionId ?? default(long);
      set => __pbn__PositionId = value;
    }
    public bool ShouldSerializePositionId() => __pbn__PositionId != null;
    public void ResetPositionId() => __pbn__PositionId = null;

    private long? __pbn__PositionId;

    /// <summary>
    /// protobuf-net stores the extension object in the ref field the first time one is asked for
    /// with createIfMissing set.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The optional fields are passed with their presence flags, so the builder knows whether
      // each was set or only fell back to a default; payload type is not logged.
      builder.Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
        .Property(ErrorCode, ShouldSerializeErrorCode(), nameof(ErrorCode))
        .Property(PositionId, ShouldSerializePositionId(), nameof(PositionId))
        .Property(TradeSignalId, nameof(TradeSignalId));
    }

    /// <summary>
    /// The getter's fallback means this cast always has a concrete enum value to convert.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
