/*
 * Protobuf-net contract for a hub cloud remove event, naming the removed object by type and key
 * with its last version and, optionally, a user id.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages {
  [ProtoContract]
  public class ProtoHubCloudRemoveEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
  {

    /// <summary>
    /// An unset value reads as HUB_CLOUD_REMOVE_EVENT but is not written until it is assigned.
    /// </summary>
    private ProtoHubCloudPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_EVENT)]
    public ProtoHubCloudPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// Required and initialized to the watch list type, so it is always written, and written as a
    /// watch list unless set.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"type")]
    public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

    [ProtoMember(3, IsRequired = true, Name = @"key")]
    public string Key { get; set; }

    [ProtoMember(4, IsRequired = true, Name = @"lastVersion")]
    public long LastVersion { get; set; }

    /// <summary>
    /// Optional: reads 0 when unset, and ShouldSerializeUserId separates that from a stored 0.
    /// </summary>
    private long? __pbn__UserId;

    [ProtoMember(5, Name = @"userId")]
    public long UserId
    {
      get { return __pbn__UserId ?? default(long); }
      set { __pbn__UserId = value; }
    }
    public bool ShouldSerializeUserId() { return __pbn__UserId != null; }
    public void ResetUserId() { __pbn__UserId = null; }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs only Key, Type and LastVersion; UserId and PayloadType are left out.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(Key, nameof(Key))
        .Property(Type, nameof(Type))
        .Property(LastVersion, nameof(LastVersion));
    }
  }
}
