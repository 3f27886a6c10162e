using Core.Protobuf.Common;
using global::ProtoBuf;
using DebuggerDisplayAttribute = System.Diagnostics.DebuggerDisplayAttribute;
using System;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  [DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType}")]
  public partial class ProtoCIDSendConfirmationEmailReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_SEND_CONFIRMATION_EMAIL_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_SEND_CONFIRMATION_EMAIL_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private string __pbn__BrokerName;
    [global::ProtoBuf.ProtoMember(2, Name = @"brokerName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerName
    {
      get => __pbn__BrokerName ?? "";
      set => __pbn__BrokerName = value;
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
