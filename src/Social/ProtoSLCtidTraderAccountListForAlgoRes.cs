/*
 * Declares the protobuf-net response listing the trader account ids for an algorithm. The list is
 * logged through ListProperty, and the payload type defaults to this response's own type.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
  public class ProtoSLCtidTraderAccountListForAlgoRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_RES)]
    public ProtoSocialPayloadType PayloadType {
      get {
        // The fallback matches the DefaultValue attribute, so an unset type and an omitted field
        // read back the same.
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_RES);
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
    /// This array has a setter and no initializer, unlike the get-only FileInfo list. It is
    /// therefore null on a freshly constructed object until it is assigned or filled, so readers
    /// should allow for null.
    /// </summary>
    [ProtoMember(2, Name = "ctidTraderAccountId")]
    public long[] CtidTraderAccountId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .ListProperty(CtidTraderAccountId, "CtidTraderAccountId", ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
