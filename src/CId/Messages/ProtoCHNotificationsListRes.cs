/*
 * Declares two message contracts. The notification list reply carries three repeated collections:
 * notifications, margin calls and price alerts. The update request pairs a required trader account
 * id with one notification. Both carry a payload type under tag 1 that falls back to their own
 * enum value while unset, and both pass their fields to a log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  public partial class ProtoCHNotificationsListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoCHNotificationsListRes
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATIONS_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATIONS_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// Returns false until PayloadType is assigned, so protobuf-net leaves tag 1 off the wire;
    /// ResetPayloadType restores that unset state.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // Logs every list in full, in an order that differs from the tag order.
      protoLogger
        .ListProperty(MarginCall, "MarginCall", ListPropertyOptions.LogAll)
        .ListProperty(Notification, "Notification", ListPropertyOptions.LogAll)
        .ListProperty(PriceAlert, "PriceAlert", ListPropertyOptions.LogAll)
      ;
    }

    /// <summary>
    /// The get-only lists start empty and are never null, so deserialization appends into them, and
    /// an empty list emits no bytes for its tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"notification")]
    public List<ProtoCHNotification> Notification { get; } = new List<ProtoCHNotification>();

    [global::ProtoBuf.ProtoMember(3, Name = @"marginCall")]
    public List<ProtoCHMarginCall> MarginCall { get; } = new List<ProtoCHMarginCall>();

    [global::ProtoBuf.ProtoMember(4, Name = @"priceAlert")]
    public List<ProtoCHPriceAlert> PriceAlert { get; } = new List<ProtoCHPriceAlert>();
  }
}


namespace Core.Protobuf.CId.Messages
{
  [global::System.Serializable, ProtoContract()]
  public partial class ProtoCHUpdateNotificationReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net write the account id even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
    public long CtidTraderAccountId { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"notification", IsRequired = true)]
    public ProtoCHNotification Notification { get; set; }

    /// <summary>
    /// Gives the same numeric payload type view as the list reply, cast from the enum.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs the account id and the whole notification object.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(CtidTraderAccountId, "CtidTraderAccountId")
        .Property(Notification, "Notification")
      ;
    }
  }
}
