/*
 * Request message for the deals of one strategy provider. The provider is identified by a required
 * long id, and the request has an optional limit, cursor string, from and to timestamps, and a
 * closing-deals flag. Each optional member keeps a nullable backing field: an unset value is left
 * off the wire, while its getter returns zero, false or an empty string. Log passes every field,
 * sending the two timestamps through TimestampProperty.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  [DebuggerDisplay("ClosingDealsOnly:{ClosingDealsOnly};Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
  public class ProtoJMStrategyProviderDealListReq : IExtensible , ILoggableProtoObject , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_DEAL_LIST_REQ)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_DEAL_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    /// <summary>
    /// This is required and stored directly, with no nullable backing field, so it has no
    /// ShouldSerialize method and is always written, 0 included. For the same reason, Log passes it
    /// without a set flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="strategyProviderId", IsRequired = true)]
    public long StrategyProviderId { get; set; }
    
    /// <summary>
    /// No range is enforced here, so zero and negative limits are accepted as they are. An unset
    /// Limit reads as 0 and is omitted from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="limit")]
    public int Limit {
      get { return __pbn__Limit ?? default(int); }
      set { __pbn__Limit = value; }
    }
    public bool ShouldSerializeLimit() => __pbn__Limit != null;
    public void ResetLimit() => __pbn__Limit = null;
    private int? __pbn__Limit;
    
    [global::ProtoBuf.ProtoMember(4, Name="cursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Cursor {
      get { return __pbn__Cursor ?? ""; }
      set { __pbn__Cursor = value; }
    }
    public bool ShouldSerializeCursor() => __pbn__Cursor != null;
    public void ResetCursor() => __pbn__Cursor = null;
    private string __pbn__Cursor;
    
    /// <summary>
    /// The code fixes no unit and no ordering between FromTimestamp and ToTimestamp. Either can be
    /// set alone, and each is sent only once it has been assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name="fromTimestamp")]
    public long FromTimestamp {
      get { return __pbn__FromTimestamp ?? default(long); }
      set { __pbn__FromTimestamp = value; }
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;
    private long? __pbn__FromTimestamp;
    
    [global::ProtoBuf.ProtoMember(6, Name="toTimestamp")]
    public long ToTimestamp {
      get { return __pbn__ToTimestamp ?? default(long); }
      set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;
    private long? __pbn__ToTimestamp;
    
    /// <summary>
    /// Setting ClosingDealsOnly = false still puts field 7 on the wire, so a receiver can tell it
    /// apart from leaving the field unset. ResetClosingDealsOnly removes the field again.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name="closingDealsOnly")]
    public bool ClosingDealsOnly {
      get { return __pbn__ClosingDealsOnly ?? default(bool); }
      set { __pbn__ClosingDealsOnly = value; }
    }
    public bool ShouldSerializeClosingDealsOnly() => __pbn__ClosingDealsOnly != null;
    public void ResetClosingDealsOnly() => __pbn__ClosingDealsOnly = null;
    private bool? __pbn__ClosingDealsOnly;
    /// <summary>
    /// The calls run in alphabetical order of property name, not in field-number order.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .Property(ClosingDealsOnly, ShouldSerializeClosingDealsOnly(), nameof(ClosingDealsOnly))
        .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
        .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
        .Property(Limit, ShouldSerializeLimit(), nameof(Limit))
        .Property(StrategyProviderId, nameof(StrategyProviderId))
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }
}
