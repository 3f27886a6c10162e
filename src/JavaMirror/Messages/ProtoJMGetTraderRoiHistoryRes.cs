/*
 * Defines a protobuf-net response that carries one repeated list of ProtoJMTraderRoi entries and a
 * payload type that defaults to this message's own constant. Log passes the list to the builder
 * with ListPropertyOptions.None. The explicit IHasPayloadType member returns the payload type cast
 * to uint.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract,
   DebuggerDisplay(
     "PayloadType:{PayloadType};" +
     "Roi:{Roi}"
   )]
  public class ProtoJMGetTraderRoiHistoryRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_ROI_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_ROI_HISTORY_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.ListProperty(Roi, nameof(Roi), ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "roi")]
    public List<ProtoJMTraderRoi> Roi { get; } = new List<ProtoJMTraderRoi>();

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
