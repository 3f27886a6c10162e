/*
 * Declares the protobuf-net request for the caller's partner, which carries only a required plant
 * id besides the payload type and logs that id.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId}")]
  public class ProtoSLGetMyPartnerReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_REQ)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_REQ);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    /// <summary>
    /// Returns false until PayloadType is set. An untouched request therefore sends no payload type
    /// field, and the receiver's getter supplies the default.
    /// </summary>
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, so it is written on every serialization, even as an empty string. It has no
    /// fallback and reads as null until set.
    /// </summary>
    [ProtoMember(2, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(PlantId, "PlantId");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
