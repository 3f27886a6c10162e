/*
 * Response carrying a list of ProtoJMDeal entries in field 2 and a string cursor in field 3,
 * besides a payload type that defaults to the deal-list response type. Log reports the deals and
 * the cursor and skips the payload type.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  [DebuggerDisplay("Deal:{Deal};NextCursor:{NextCursor};PayloadType:{PayloadType}")]
  public class ProtoJMStrategyProviderDealListRes : IExtensible , ILoggableProtoObject , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_DEAL_LIST_RES)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_DEAL_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    [global::ProtoBuf.ProtoMember(3, Name="nextCursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextCursor {
      // The getter returns "" when unset. ShouldSerializeNextCursor is the only way to see whether
      // a cursor string was actually received or assigned.
      get { return __pbn__NextCursor ?? ""; }
      set { __pbn__NextCursor = value; }
    }
    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;
    private string __pbn__NextCursor;
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .ListProperty(Deal, nameof(Deal), ListPropertyOptions.None)
        .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);


    
    /// <summary>
    /// This getter-only list is created with the message, and deserialized deals are appended to
    /// it. Callers add to the list; they cannot replace it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="deal")]
    public List<ProtoJMDeal> Deal { get; } = new List<ProtoJMDeal>();
  }
}
