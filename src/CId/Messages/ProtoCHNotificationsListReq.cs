/*
 * Defines the wire contract for requesting the notification list of one trader account: a required
 * account id under tag 2, plus a payload type under tag 1 that identifies the message kind.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  public partial class ProtoCHNotificationsListReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATIONS_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATIONS_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// The payload type is written only after it has been set explicitly; while it is unset, the
    /// getter still reports CH_NOTIFICATIONS_LIST_REQ.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
    public long CtidTraderAccountId { get; set; }

    /// <summary>
    /// The explicit interface lets generic message handling read the type as a plain number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(CtidTraderAccountId, "CtidTraderAccountId")
      ;
    }
  }
}
