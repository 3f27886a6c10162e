/*
 * Acknowledges a wire-transfer-details request and carries nothing but the payload type. Field 1
 * reads back as its fixed default until assigned and is written only after an explicit assignment.
 * Unknown fields are kept in the extension store, and the class does not implement
 * ILoggableProtoObject.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHSendWireTransferDetailsRes : IExtensible, global::Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SEND_WIRE_TRANSFER_DETAILS_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_SEND_WIRE_TRANSFER_DETAILS_RES, so an empty decoded message
      // still names its kind.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_SEND_WIRE_TRANSFER_DETAILS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// The enum is cast to its numeric code for dispatch through IHasPayloadType.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
