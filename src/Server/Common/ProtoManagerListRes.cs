/*
 * Defines the protobuf-net response that returns ProtoManager entries under repeated tag 2, with a
 * payload-type tag defaulting to PROTO_MANAGER_LIST_RES. Log is public here and writes only the
 * Manager list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract()]
  public class ProtoManagerListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"manager")]
    public List<ProtoManager> Manager { get; } = new List<ProtoManager>();

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
    
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .ListProperty(Manager, nameof(Manager));
    }
  }
}
