/*
 * Response message returning anonym history entries and marketing links as two repeated fields.
 * Both lists are created with the object and have no setters, so the deserializer appends into
 * them and callers never see null. The log builder receives each list with
 * ListPropertyOptions.None.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [DebuggerDisplay("AnonymHistory:{AnonymHistory};MarketingLink:{MarketingLink};PayloadType:{PayloadType}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDManagerGetAnonymHistoryRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Null until set; the getter then falls back to the response enum value and the tag is left
    /// off the wire.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_ANONYM_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_ANONYM_HISTORY_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"anonymHistory")]
    public List<ProtoCIDAnonymHistory> AnonymHistory { get; } = new List<ProtoCIDAnonymHistory>();

    [global::ProtoBuf.ProtoMember(3, Name = @"marketingLink")]
    public List<ProtoCIDMarketingLink> MarketingLink { get; } = new List<ProtoCIDMarketingLink>();
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .ListProperty(AnonymHistory, nameof(AnonymHistory), ListPropertyOptions.None)
        .ListProperty(MarketingLink, nameof(MarketingLink), ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
