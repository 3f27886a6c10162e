/*
 * Event carrying a single blacklist entry in field 2, unlike the response, which carries a list;
 * the map module returns this type for code 5071. PayloadType follows the unset-default pattern:
 * it reads as JM_MANAGER_STRATEGY_BLACK_LIST_UPDATED_EVENT until assigned, is serialized only
 * after an explicit set, and ResetPayloadType undoes that set.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [DebuggerDisplay("Blacklist:{Blacklist};PayloadType:{PayloadType}")]
  public class ProtoJMManagerStrategyBlackListUpdatedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_UPDATED_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_UPDATED_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Null until assigned, even though the contract marks it required. Log passes it unchanged to
    /// Property.
    /// </summary>
    [ProtoMember(2, Name = @"blacklist", IsRequired = true)]
    public ProtoJMStrategyProviderBlacklist Blacklist { get; set; }


    // -----------------------------------------------------------------------------------
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      =>
        builder
          .Property(this.Blacklist, nameof(this.Blacklist));

    // -----------------------------------------------------------------------------------
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
  }
}
