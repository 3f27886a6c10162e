/*
 * Defines the subscribe-trendbars response as a protobuf-net contract whose only declared field is
 * PayloadType. Its getter falls back to PROTO_SUBSCRIBE_TRENDBARS_RES when unset, and undeclared
 * wire fields are kept through the extension store.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
public class ProtoSubscribeTrendbarsRes : IExtensible, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_TRENDBARS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_TRENDBARS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// The numeric payload type is the only value this class exposes to IHasPayloadType callers.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
