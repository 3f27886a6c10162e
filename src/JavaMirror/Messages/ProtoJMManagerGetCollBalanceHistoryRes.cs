/*
 * Response holding a list of ProtoJMCollBalanceHistory entries, tagged with the history response
 * payload type. The list is created with the object and has no setter. Because of that,
 * protobuf-net fills it in place when reading, callers add to it instead of replacing it, and it
 * is never null. An empty list puts no entries on the wire.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerGetCollBalanceHistoryRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_COLL_BALANCE_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_COLL_BALANCE_HISTORY_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "collBalanceHistories")]
    public List<ProtoJMCollBalanceHistory> CollBalanceHistories { get; } = new List<ProtoJMCollBalanceHistory>();
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // Logs the list through ListProperty, which is the only data this message carries.
      protoLogger
        .ListProperty
        (
          CollBalanceHistories,
          "CollBalanceHistories"
        );
    }
  }
}
