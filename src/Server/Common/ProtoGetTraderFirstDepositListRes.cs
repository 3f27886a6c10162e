/*
 * Response carrying a list of trader first-deposit records, serialized by protobuf-net as repeated
 * field 2 after the payload type in field 1. The list is created with the instance and exposed
 * get-only, so callers fill it in place and protobuf-net appends decoded items into it.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoGetTraderFirstDepositListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_TRADER_FIRST_DEPOSIT_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TRADER_FIRST_DEPOSIT_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(TraderFirstDeposit, "TraderFirstDeposit", ListPropertyOptions.None);
    }

    [ProtoMember(2, Name = "traderFirstDeposit")]
    public List<ProtoTraderFirstDeposit> TraderFirstDeposit { get; } = new List<ProtoTraderFirstDeposit>();
  }
}
