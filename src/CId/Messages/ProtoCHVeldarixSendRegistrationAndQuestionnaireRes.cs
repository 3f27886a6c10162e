/*
 * Response message that carries nothing but its payload-type tag and any unknown fields kept in
 * the extension object. Unlike the other messages, it implements no logging interface and has no
 * debugger display.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHVeldarixSendRegistrationAndQuestionnaireRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// While null, the getter reports the response enum value and ShouldSerializePayloadType
    /// returns false, so the tag is not written.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    /// <summary>
    /// Checked conversion: an enum value outside the uint range throws instead of wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
