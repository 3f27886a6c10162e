/*
 * Outer part of the partial response class that returns a list of equity thresholds; its entry
 * type is declared in the companion partial file. The payload type follows the same
 * nullable-with-default pattern as the request. The Threshold list is created at construction and
 * is get-only, so protobuf-net appends decoded entries into it, and callers add to it rather than
 * replace it.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Threshold:{Threshold}")]
  public partial class ProtoEquityThresholdListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_LIST_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Repeated field 2: an empty list puts nothing on the wire, and decoding such a message leaves
    /// the list empty rather than null.
    /// </summary>
    [ProtoMember(2, Name = "threshold")]
    public List<ProtoEquityThresholdListRes.ProtoEquityThreshold> Threshold { get; } = new List<ProtoEquityThresholdListRes.ProtoEquityThreshold>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.ListProperty(Threshold, nameof(Threshold), ListPropertyOptions.None);
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }
    }
}
