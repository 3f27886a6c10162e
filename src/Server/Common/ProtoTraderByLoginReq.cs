/*
 * Request message that looks up a trader by an unsigned login number. The payload type follows the
 * nullable-with-default pattern used by the other messages. The required Login field is written by
 * protobuf-net even when it is zero, and the explicit interface members give the enum as a uint
 * and log only the login.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("Login:{Login};PayloadType:{PayloadType}")]
  public class ProtoTraderByLoginReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_BY_LOGIN_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_BY_LOGIN_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "login", IsRequired = true)]
    public ulong Login { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(Login, nameof(Login));
        }
        uint IHasPayloadType.PayloadType {
            // Casts the enum to uint, so IHasPayloadType callers see its numeric value.
            get => (uint)this.PayloadType;
        }
    }
}
