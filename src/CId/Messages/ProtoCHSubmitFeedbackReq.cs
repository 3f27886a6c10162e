/*
 * Submits feedback text together with its feedback type, environment and product, all required,
 * plus an optional broker name. Declaration order differs from wire order: FeedbackType is field 2
 * though declared last, and the field numbers fix the encoding, not the order. BrokerName keeps a
 * nullable backing string, so an unset name is left off the wire yet reads as an empty string. Its
 * log entry is given the ShouldSerializeBrokerName result alongside the value.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  
  [DebuggerDisplay("BrokerName:{BrokerName};Environment:{Environment};Feedback:{Feedback};FeedbackType:{FeedbackType};PayloadType:{PayloadType};Product:{Product}")]
  [ProtoContract()]
  public class ProtoCHSubmitFeedbackReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_SUBMIT_FEEDBACK_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBMIT_FEEDBACK_REQ;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    [ProtoMember(3, Name="feedback", IsRequired=true)]
    public string Feedback { get; set; }

    [ProtoMember(4, Name="environment", IsRequired=true)]
    public string Environment { get; set; }

    [ProtoMember(5, Name="product", IsRequired=true)]
    public string Product { get; set; }

    /// <summary>
    /// Reads "" when unset, yet assigning "" still counts as set and is serialized. Assigning null
    /// returns it to the unset state, the same as ResetBrokerName.
    /// </summary>
    [ProtoMember(6, Name="brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
      get => this.__pbn__BrokerName ?? "";
      set => this.__pbn__BrokerName = value;
    }

    /// <summary>
    /// Initialized to POSITIVE_FEEDBACK and required, so a request built without choosing a type is
    /// sent as positive feedback.
    /// </summary>
    [ProtoMember(2, Name="feedbackType", IsRequired=true)]
    public ProtoCHFeedbackType FeedbackType { get; set; } = ProtoCHFeedbackType.POSITIVE_FEEDBACK;

    private ProtoCHPayloadType? __pbn__PayloadType;
    private string __pbn__BrokerName;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property<string>(this.BrokerName, this.ShouldSerializeBrokerName(), "BrokerName").Property<string>(this.Environment, "Environment").Property<string>(this.Feedback, "Feedback").Property<ProtoCHFeedbackType>(this.FeedbackType, "FeedbackType").Property<string>(this.Product, "Product");

    public bool ShouldSerializeBrokerName() => this.__pbn__BrokerName != null;

    public void ResetBrokerName() => this.__pbn__BrokerName = null;

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
