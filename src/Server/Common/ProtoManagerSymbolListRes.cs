/*
 * Defines the protobuf-net response for a manager symbol list, carrying ProtoManagerSymbol entries
 * under tag 2 and ProtoArchivedSymbol entries under tag 3 as separate repeated fields, with a
 * payload-type tag defaulting to PROTO_MANAGER_SYMBOL_LIST_RES. Log writes the two lists in that
 * order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract()]
  public class ProtoManagerSymbolListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_SYMBOL_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_SYMBOL_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"symbol")]
    public List<ProtoManagerSymbol> Symbol { get; } = new List<ProtoManagerSymbol>();

    [ProtoMember(3, Name = @"archivedSymbol")]
    public List<ProtoArchivedSymbol> ArchivedSymbol { get; } = new List<ProtoArchivedSymbol>();

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .ListProperty(Symbol, nameof(Symbol))
        .ListProperty(ArchivedSymbol, nameof(ArchivedSymbol));
    }
  }
}
