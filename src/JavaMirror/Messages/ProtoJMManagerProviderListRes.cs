/*
 * Response listing ProtoJMStrategyProvider entries under field 2, tagged with the provider-list
 * response payload type. The list is get-only and created with the object, so deserialization
 * fills it in place and it is never null. Log passes the whole list to ListProperty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [System.Diagnostics.DebuggerDisplayAttribute("PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
  public class ProtoJMManagerProviderListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_PROVIDER_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_PROVIDER_LIST_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .ListProperty(StrategyProvider, "StrategyProvider");
    }

    /// <summary>
    /// Casts the public property, so an unset tag still gives the response value's number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "strategyProvider")]
    public List<ProtoJMStrategyProvider> StrategyProvider { get; } = new List<ProtoJMStrategyProvider>();
  }
}
