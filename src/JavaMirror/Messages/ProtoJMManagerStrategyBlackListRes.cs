/*
 * Response carrying the strategy blacklist as a repeated field 2 of
 * ProtoJMStrategyProviderBlacklist entries. It uses the same unset-default payload type pattern as
 * the request: field 1 is written only after PayloadType is assigned, yet reading it yields
 * JM_MANAGER_STRATEGY_BLACK_LIST_RES until then. The logging hook writes only the list.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [DebuggerDisplay("Blacklist:{Blacklist};PayloadType:{PayloadType}")]
  public class ProtoJMManagerStrategyBlackListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;


    /// <summary>
    /// Get-only and created empty, so it is never null; protobuf-net fills it by adding items
    /// during deserialization. An empty list writes no field 2 at all, so an empty blacklist and an
    /// absent one look the same on the wire.
    /// </summary>
    [ProtoMember(2, Name = @"blacklist")]
    public System.Collections.Generic.List<ProtoJMStrategyProviderBlacklist> Blacklist { get; } = new System.Collections.Generic.List<ProtoJMStrategyProviderBlacklist>();


    // -----------------------------------------------------------------------------------
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      =>
        builder
          .ListProperty(this.Blacklist, nameof(this.Blacklist), ListPropertyOptions.None);

    // -----------------------------------------------------------------------------------
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
  }
}
