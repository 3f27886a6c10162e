/*
 * Request for a provider list with an optional broker string, tagged with the provider-list
 * request payload type. Broker keeps a nullable backing string: it reads as an empty string when
 * unset, it is written only when set, and its presence is passed to the log builder.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [System.Diagnostics.DebuggerDisplayAttribute("Broker:{Broker};PayloadType:{PayloadType}")]
  public class ProtoJMManagerProviderListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    private string __pbn__Broker;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_PROVIDER_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_PROVIDER_LIST_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "broker", IsRequired = false)]
    [DefaultValue("")]
    public string Broker
    {
      // Null maps to an empty string, so callers never read null; setting null has the same effect
      // as ResetBroker.
      get => __pbn__Broker ?? "";
      set => __pbn__Broker = value;
    }
    
    /// <summary>
    /// An assigned empty string counts as set, so this returns true even though the value equals
    /// the declared default.
    /// </summary>
    public bool ShouldSerializeBroker() => __pbn__Broker != null;
    public void ResetBroker() => __pbn__Broker = null;
    
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(Broker, ShouldSerializeBroker(), "Broker");
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
