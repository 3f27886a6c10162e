/*
 * Wraps a group record and the CRUD operation applied to it as a protobuf-net message; Group is
 * field 2 and Operation field 3 even though Operation is declared last. Log writes Operation
 * before Group.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoGroupChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GROUP_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      // Falls back to PROTO_GROUP_CHANGED_EVENT when unset, so a message decoded without field 1
      // still reports its kind; after ResetPayloadType the getter returns that value and
      // ShouldSerializePayloadType returns false.
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GROUP_CHANGED_EVENT;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "group", IsRequired = true)]
    public ProtoGroup Group { get; set; }

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(Operation, "Operation").Property(Group, "Group");
    }

    [ProtoMember(3, Name = "operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
  }
}
