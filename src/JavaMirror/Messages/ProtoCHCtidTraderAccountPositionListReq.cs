/*
 * Describes a request message for protobuf-net that carries a payload-type tag, paging inputs
 * (Limit, Cursor), a FromTimestamp/ToTimestamp range and trader identifiers, and every field is
 * optional. Each value sits in a nullable backing field. The getter substitutes zero or an empty
 * string when the field is unset, ShouldSerializeX reports whether a value was assigned so that
 * only assigned fields are written, and ResetX returns the field to unset. Log passes the same
 * presence flags along with the values, so unset fields can be told apart from explicit zeros.
 */
using System;
namespace Core.Protobuf.JavaMirror.Messages {
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};PlantId:{PlantId};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
  public class ProtoCHCtidTraderAccountPositionListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Null means the tag was never assigned; the getter then falls back to this request's own
    /// payload type, which matches the DefaultValue attribute.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_POSITION_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_POSITION_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Marked Obsolete, so callers get a compiler warning, but it is still field 2 on the wire and
    /// still logged.
    /// </summary>
    private long? __pbn__CtidTraderAccountId;
    [global::ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId")]
    [global::System.Obsolete()]
    public long CtidTraderAccountId
    {
      get => __pbn__CtidTraderAccountId ?? default(long);
      set => __pbn__CtidTraderAccountId = value;
    }
    public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId != null;
    public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;

    /// <summary>
    /// Unset reads as 0, exactly like an explicit 0; only ShouldSerializeLimit tells the two apart.
    /// </summary>
    private int? __pbn__Limit;
    [global::ProtoBuf.ProtoMember(3, Name = @"limit")]
    public int Limit
    {
      get => __pbn__Limit ?? default(int);
      set => __pbn__Limit = value;
    }
    public bool ShouldSerializeLimit() => __pbn__Limit != null;
    public void ResetLimit() => __pbn__Limit = null;

    private string __pbn__Cursor;
    [global::ProtoBuf.ProtoMember(4, Name = @"cursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Cursor
    {
      get => __pbn__Cursor ?? "";
      // Assigning null returns the field to unset, the same as ResetCursor, while assigning ""
      // makes ShouldSerializeCursor return true, so the empty string is written.
      set => __pbn__Cursor = value;
    }
    public bool ShouldSerializeCursor() => __pbn__Cursor != null;
    public void ResetCursor() => __pbn__Cursor = null;

    /// <summary>
    /// A raw long with no unit fixed in this class; Log hands it to TimestampProperty rather than
    /// Property.
    /// </summary>
    private long? __pbn__FromTimestamp;
    [global::ProtoBuf.ProtoMember(5, Name = @"fromTimestamp")]
    public long FromTimestamp
    {
      get => __pbn__FromTimestamp ?? default(long);
      set => __pbn__FromTimestamp = value;
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    private long? __pbn__ToTimestamp;
    [global::ProtoBuf.ProtoMember(6, Name = @"toTimestamp")]
    public long ToTimestamp
    {
      get => __pbn__ToTimestamp ?? default(long);
      set => __pbn__ToTimestamp = value;
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;

    private long? __pbn__TraderLogin;
    [global::ProtoBuf.ProtoMember(7, Name = @"traderLogin")]
    public long TraderLogin
    {
      get => __pbn__TraderLogin ?? default(long);
      set => __pbn__TraderLogin = value;
    }
    public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin != null;
    public void ResetTraderLogin() => __pbn__TraderLogin = null;

    private string __pbn__PlantId;
    [global::ProtoBuf.ProtoMember(8, Name = @"plantId")]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlantId
    {
      get => __pbn__PlantId ?? "";
      set => __pbn__PlantId = value;
    }
    public bool ShouldSerializePlantId() => __pbn__PlantId != null;
    public void ResetPlantId() => __pbn__PlantId = null;
    /// <summary>
    /// Fields are logged in alphabetical order rather than field-number order, and PayloadType is
    /// left out; each value goes to the builder together with its ShouldSerialize flag.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
      builder.Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), "CtidTraderAccountId")
        .Property(Cursor, ShouldSerializeCursor(), "Cursor")
        .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), "FromTimestamp")
        .Property(Limit, ShouldSerializeLimit(), "Limit")
        .Property(PlantId, ShouldSerializePlantId(), "PlantId")
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), "ToTimestamp")
        .Property(TraderLogin, ShouldSerializeTraderLogin(), "TraderLogin")
      ;
    }
    /// <summary>
    /// checked turns a negative enum value into an OverflowException instead of a wrapped uint.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
