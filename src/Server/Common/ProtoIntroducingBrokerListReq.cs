/*
 * Defines a protobuf-net request message holding a required FromTimestamp–ToTimestamp pair and an
 * optional payload-type tag. The tag reads back as PROTO_INTRODUCING_BROKER_LIST_REQ until it is
 * set, is exposed as a uint through IHasPayloadType, and both timestamps go to a log builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
  [ProtoContract()]
  public class ProtoIntroducingBrokerListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Keeps wire fields this contract does not declare, so protobuf-net can write them back out
    /// when the object is serialized again.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    /// <summary>
    /// Null means never assigned, so field 1 is skipped on write; assigning a value, even the
    /// default one, makes it serialize.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(3, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .TimestampProperty(ToTimestamp, nameof(ToTimestamp));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
