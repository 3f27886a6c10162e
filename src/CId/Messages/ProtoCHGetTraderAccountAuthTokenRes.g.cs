using Core.Protobuf.Common;
using global::ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  public partial class ProtoCHGetTraderAccountAuthTokenRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"authToken", IsRequired = true)]
    public string AuthToken { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .SecureProperty(AuthToken, "AuthToken")
      ;
    }
  }
}
