/*
 * Response message returning per-link statistics as a repeated field, tagged with its own payload
 * type. The list is created with the object and has no setter, so deserialized entries are
 * appended to it and it is never null. The whole list is logged with ListPropertyOptions.None.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDMarketingGetLinkClicksRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Null until set; PayloadType then falls back to the response enum value and is not written.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_GET_LINK_CLICKS_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_GET_LINK_CLICKS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"linkStats")]
    public List<ProtoCIDMarketingLinkStats> LinkStats { get; } = new List<ProtoCIDMarketingLinkStats>();
    /// <summary>
    /// The checked cast throws OverflowException on an enum value outside the uint range.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(LinkStats, nameof(LinkStats), ListPropertyOptions.None);
    }
  }
}
