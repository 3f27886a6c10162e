/*
 * Request message that submits registration data and a questionnaire together, with an optional
 * appropriateness decision string. Both nested messages are marked required in the contract. The
 * decision keeps a nullable backing field so an unset value can be told apart from an explicit
 * empty one. Logging passes the decision with its set flag, then the two nested messages.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [DebuggerDisplay("AppropriatenessDecision:{AppropriatenessDecision};PayloadType:{PayloadType};Questionnaire:{Questionnaire};RegistrationData:{RegistrationData}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHVeldarixSendRegistrationAndQuestionnaireReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null means the decision was never set; the public getter hides this by returning an empty
    /// string.
    /// </summary>
    private string __pbn__AppropriatenessDecision;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Marked required in the contract, but nothing in this class assigns or checks it, so it stays
    /// null until set or deserialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"registrationData", IsRequired = true)]
    public ProtoCIDFXProMarketsRegistrationData RegistrationData { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"questionnaire", IsRequired = true)]
    public ProtoCIDFXProMarketsQuestionnaire Questionnaire { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"appropriatenessDecision")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AppropriatenessDecision
    {
      get => __pbn__AppropriatenessDecision ?? "";
      set => __pbn__AppropriatenessDecision = value;
    }
    /// <summary>
    /// Tells set from unset. After AppropriatenessDecision = "" this returns true and the empty
    /// string is written. After ResetAppropriatenessDecision it returns false and nothing is
    /// written. The getter returns "" in both cases.
    /// </summary>
    public bool ShouldSerializeAppropriatenessDecision() => __pbn__AppropriatenessDecision != null;
    public void ResetAppropriatenessDecision() => __pbn__AppropriatenessDecision = null;
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The decision's set flag goes to the builder with its value, so an explicit empty decision
      // can be logged differently from an absent one.
      builder
        .Property(AppropriatenessDecision, ShouldSerializeAppropriatenessDecision(), nameof(AppropriatenessDecision))
        .Property(Questionnaire, nameof(Questionnaire))
        .Property(RegistrationData, nameof(RegistrationData));
    }

    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
