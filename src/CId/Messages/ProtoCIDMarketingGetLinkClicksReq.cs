/*
 * Request message asking for link clicks for a set of link ids, sent as a repeated long field.
 * Unlike the list members of the responses, LinkId is a settable array with no initializer. The
 * whole array goes to the log builder with ListPropertyOptions.None.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDMarketingGetLinkClicksReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_GET_LINK_CLICKS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_GET_LINK_CLICKS_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"linkId")]
    public long[] LinkId { get; set; }
    /// <summary>
    /// Checked, so an enum value that does not fit in a uint throws OverflowException.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(LinkId, nameof(LinkId), ListPropertyOptions.None);
    }
  }
}
