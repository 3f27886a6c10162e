/*
 * Defines the protobuf-net response paired with the introducing-broker list request: a list of
 * ProtoTrader entries under tag 2 and a required HasMore flag under tag 3. The payload-type tag
 * falls back to PROTO_INTRODUCING_BROKER_LIST_RES when unset, and logging writes HasMore before
 * the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("HasMore:{HasMore};IntroducingBroker:{IntroducingBroker};PayloadType:{PayloadType}")]
  [ProtoContract()]
  public class ProtoIntroducingBrokerListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoCSPayloadType? __pbn__PayloadType;
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"introducingBroker")]
    public List<ProtoTrader> IntroducingBroker { get; } = new List<ProtoTrader>();

    [ProtoMember(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(HasMore, nameof(HasMore))
        .ListProperty(IntroducingBroker, nameof(IntroducingBroker));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;    
  }
}
