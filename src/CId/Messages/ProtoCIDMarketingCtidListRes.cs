/*
 * Paged response carrying one page of marketing ctid records in Profile, plus a cursor for the
 * next page. It meets IPagedResponse by exposing Profile as Items and by mapping an unset
 * NextCursor to null. Log passes the cursor with its set flag, then the list.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDMarketingCtidListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IPagedResponse<ProtoCIDMarketingCtid>
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null when the response carried no next cursor; the public NextCursor then reads as 0.
    /// </summary>
    private long? __pbn__NextCursor;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_CTID_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_CTID_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"profile")]
    public List<ProtoCIDMarketingCtid> Profile { get; } = new List<ProtoCIDMarketingCtid>();

    [global::ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
    public long NextCursor
    {
      get => __pbn__NextCursor ?? default;
      set => __pbn__NextCursor = value;
    }

    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor))
        .ListProperty(Profile, nameof(Profile), ListPropertyOptions.None);
    }

    /// <summary>
    /// Returns the Profile list itself rather than a copy, so items added through Items land in the
    /// message.
    /// </summary>
    public IList<ProtoCIDMarketingCtid> Items => Profile;

    /// <summary>
    /// Decides on the set flag, not the value: a received cursor of 0 yields 0, while an absent
    /// cursor yields null.
    /// </summary>
    long? IPagedResponse<ProtoCIDMarketingCtid>.NextCursor
      => ShouldSerializeNextCursor() ? NextCursor : (long?) null;
  }
}
