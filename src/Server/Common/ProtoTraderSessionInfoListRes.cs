/*
 * Response message listing trader session info entries. The TraderSessionInfo list is allocated
 * with the instance and has no setter, so protobuf-net fills it in place when decoding, and
 * senders add entries to it. The payload type falls back to its response enum value when unset.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
  public class ProtoTraderSessionInfoListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_SESSION_INFO_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_SESSION_INFO_LIST_RES;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Repeated field 2; an empty list writes nothing and decodes back as an empty list.
    /// </summary>
    [ProtoMember(2, Name = "traderSessionInfo")]
    public List<ProtoTraderSessionInfo> TraderSessionInfo { get; } = new List<ProtoTraderSessionInfo>();

      uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }

        public void Log(IProtoLogBuilder protoLogger) {
            // Passes LogAll here, where the other list responses in these messages pass None.
            protoLogger.ListProperty(TraderSessionInfo, nameof(TraderSessionInfo), ListPropertyOptions.LogAll);
        }
    }
}
