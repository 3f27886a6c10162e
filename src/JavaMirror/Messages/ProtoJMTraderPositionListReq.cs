/*
 * Describes a request message for protobuf-net that names a trader by TraderLogin and PlantId and
 * adds optional paging, a time range and a sharing code. Unlike the other position request here,
 * TraderLogin and PlantId are plain auto-properties marked IsRequired: they have no presence
 * tracking and are always written. The remaining fields follow the nullable-backing-field pattern
 * with ShouldSerialize and Reset methods. Log lists every field except PayloadType, in
 * alphabetical order.
 */
namespace Core.Protobuf.JavaMirror.Messages {
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
  public class ProtoJMTraderPositionListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_TRADER_POSITION_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_POSITION_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required and non-nullable: a fresh instance holds 0, and that 0 is written unless the caller
    /// sets a login.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    /// <summary>
    /// Unlike the optional strings, this one starts as null rather than "", because no getter
    /// supplies a default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }

    /// <summary>
    /// Unset and 0 both read as 0 from the getter; only ShouldSerializeLimit distinguishes them.
    /// </summary>
    private int? __pbn__Limit;
    [global::ProtoBuf.ProtoMember(4, Name = @"limit")]
    public int Limit
    {
      get => __pbn__Limit ?? default(int);
      set => __pbn__Limit = value;
    }
    public bool ShouldSerializeLimit() => __pbn__Limit != null;
    public void ResetLimit() => __pbn__Limit = null;

    private string __pbn__Cursor;
    [global::ProtoBuf.ProtoMember(5, Name = @"cursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Cursor
    {
      get => __pbn__Cursor ?? "";
      set => __pbn__Cursor = value;
    }
    public bool ShouldSerializeCursor() => __pbn__Cursor != null;
    public void ResetCursor() => __pbn__Cursor = null;

    private long? __pbn__FromTimestamp;
    [global::ProtoBuf.ProtoMember(6, Name = @"fromTimestamp")]
    public long FromTimestamp
    {
      get => __pbn__FromTimestamp ?? default(long);
      set => __pbn__FromTimestamp = value;
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    private long? __pbn__ToTimestamp;
    [global::ProtoBuf.ProtoMember(7, Name = @"toTimestamp")]
    public long ToTimestamp
    {
      get => __pbn__ToTimestamp ?? default(long);
      set => __pbn__ToTimestamp = value;
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;

    /// <summary>
    /// Optional like Cursor: null means unset and the getter returns "", so check
    /// ShouldSerializeSharingCode to learn whether a value was given.
    /// </summary>
    private string __pbn__SharingCode;
    [global::ProtoBuf.ProtoMember(8, Name = @"sharingCode")]
    [global::System.ComponentModel.DefaultValue("")]
    public string SharingCode
    {
      get => __pbn__SharingCode ?? "";
      set => __pbn__SharingCode = value;
    }
    public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
    public void ResetSharingCode() => __pbn__SharingCode = null;
    /// <summary>
    /// PlantId and TraderLogin use the Property overload with no presence flag, since they have no
    /// unset state to report.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
      builder.Property(Cursor, ShouldSerializeCursor(), "Cursor")
        .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), "FromTimestamp")
        .Property(Limit, ShouldSerializeLimit(), "Limit")
        .Property(PlantId, "PlantId")
        .Property(SharingCode, ShouldSerializeSharingCode(), "SharingCode")
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), "ToTimestamp")
        .Property(TraderLogin, "TraderLogin")
      ;
    }
    /// <summary>
    /// checked makes a negative enum value throw OverflowException instead of wrapping.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
