/*
 * Response message carrying a single margin-level threshold back for the get request. Both fields
 * are optional with nullable backing fields: the payload type falls back to its response enum
 * value and MarginLevelThreshold to 0.0. The ShouldSerialize methods report whether each field was
 * actually assigned, which protobuf-net consults before writing. Only the threshold is logged,
 * together with its presence flag.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("MarginLevelThreshold:{MarginLevelThreshold};PayloadType:{PayloadType}")]
  public class ProtoGetEquityThresholdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_EQUITY_THRESHOLD_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_EQUITY_THRESHOLD_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    private double? __pbn__MarginLevelThreshold;

    /// <summary>
    /// Uses tag 4, like the list entry's threshold; this message uses no tags 2 or 3.
    /// </summary>
    [ProtoMember(4, Name = "marginLevelThreshold")]
    public double MarginLevelThreshold
    {
      // An unset threshold and an explicit 0.0 both read as 0.0 here; only
      // ShouldSerializeMarginLevelThreshold separates them.
      get => this.__pbn__MarginLevelThreshold ?? 0.0;
      set => this.__pbn__MarginLevelThreshold = new double?(value);
    }

    public bool ShouldSerializeMarginLevelThreshold() => this.__pbn__MarginLevelThreshold.HasValue;

    public void ResetMarginLevelThreshold() => this.__pbn__MarginLevelThreshold = new double?();
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(MarginLevelThreshold, ShouldSerializeMarginLevelThreshold(), nameof(MarginLevelThreshold));
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }
    }
}
