/*
 * Defines the unsubscribe-trendbars response as a protobuf-net contract carrying only PayloadType.
 * The getter reports PROTO_UNSUBSCRIBE_TRENDBARS_RES when unset, and unknown wire fields pass
 * through the extension store.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
public class ProtoUnsubscribeTrendbarsRes : IExtensible, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_TRENDBARS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_TRENDBARS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Hands the enum to IHasPayloadType callers as its underlying number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
