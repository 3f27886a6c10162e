/*
 * Asks for wire transfer details to be delivered, with a required data string and title plus an
 * optional format and broker name. Each optional string keeps null in its backing field to mean
 * absent and reads back as an empty string. It is written only when its ShouldSerialize method
 * returns true, and Reset puts it back to absent. Log passes presence flags for the two optional
 * fields and logs Data and Title directly.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHSendWireTransferDetailsReq : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created only when protobuf-net requests it.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SEND_WIRE_TRANSFER_DETAILS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_SEND_WIRE_TRANSFER_DETAILS_REQ.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_SEND_WIRE_TRANSFER_DETAILS_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// This class does not parse Data, and DataFormat travels beside it as a separate optional
    /// string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"data")]
    public string Data { get; set; }

    private string __pbn__DataFormat;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dataFormat")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DataFormat
    {
      // Assigning an empty string still marks the field present, because only null counts as
      // absent.
      get => __pbn__DataFormat ?? "";
      set => __pbn__DataFormat = value;
    }
    public bool ShouldSerializeDataFormat() => __pbn__DataFormat != null;
    public void ResetDataFormat() => __pbn__DataFormat = null;

    private string __pbn__BrokerName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"brokerName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerName
    {
      // An absent broker name reads as an empty string, and ShouldSerializeBrokerName tells absent
      // from empty.
      get => __pbn__BrokerName ?? "";
      set => __pbn__BrokerName = value;
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;

    /// <summary>
    /// Title uses field 5 after the optional fields, so any new field needs a number above 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"title")]
    public string Title { get; set; }

    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
    {
      // DataFormat and BrokerName carry presence flags, while the required Data and Title do not.
      protoLogger.Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName")
                 .Property(Data, "Data")
                 .Property(DataFormat, ShouldSerializeDataFormat(), "DataFormat")
                 .Property(Title, "Title");
    }
  }
}
