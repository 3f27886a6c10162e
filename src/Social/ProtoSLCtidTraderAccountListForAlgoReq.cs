/*
 * Declares the protobuf-net request that asks for the trader account ids tied to one algorithm,
 * identified by a required algorithm id. It logs only that id and exposes its payload type as a
 * uint through IHasPayloadType.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("AlgorithmId:{AlgorithmId};PayloadType:{PayloadType}")]
  public class ProtoSLCtidTraderAccountListForAlgoReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_REQ)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_REQ);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Marked required, so a value of 0 is still written rather than dropped as the default.
    /// </summary>
    [ProtoMember(2, Name = "algorithmId", IsRequired = true)]
    public long AlgorithmId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(AlgorithmId, "AlgorithmId");
    }

    /// <summary>
    /// The checked casts make a negative enum value throw OverflowException.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
