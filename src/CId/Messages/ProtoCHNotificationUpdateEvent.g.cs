using Core.Protobuf.Common;
using global::ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  public partial class ProtoCHNotificationUpdateEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATION_UPDATE_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATION_UPDATE_EVENT;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private long? __pbn__CtidTraderAccountId;
    [global::ProtoBuf.ProtoMember(3, Name = @"ctidTraderAccountId")]
    public long CtidTraderAccountId
    {
      get => __pbn__CtidTraderAccountId ?? default(long);
      set => __pbn__CtidTraderAccountId = value;
    }
    public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId != null;
    public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;

    [global::ProtoBuf.ProtoMember(4, Name = @"notification", IsRequired = true)]
    public ProtoCHNotification Notification { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), "CtidTraderAccountId")
        .Property(Notification, "Notification")
      ;
    }
  }
}
