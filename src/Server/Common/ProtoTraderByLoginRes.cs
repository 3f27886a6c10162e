/*
 * Response message wrapping the ProtoTrader found for a login request. Trader is a required
 * reference field with no default instance, so it stays null on a new message until a caller
 * assigns it. The payload type reads back its response enum value when unset, and logging records
 * only the nested trader.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Trader:{Trader}")]
    public class ProtoTraderByLoginRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_BY_LOGIN_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_BY_LOGIN_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Field 2 holds a nested message; it is a reference, so a new instance starts with null here.
    /// </summary>
    [ProtoMember(2, Name = "trader", IsRequired = true)]
    public ProtoTrader Trader { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            // Logs the nested trader object as a single property.
            builder.Property(Trader, nameof(Trader));
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }
    }
}
