/*
 * Response to a trader execution-event subscription, holding only an optional payload type in
 * field 1. Unknown wire fields are kept in the extension store, and IHasPayloadType offers the
 * type as a uint. Unlike the other responses it implements logging, but its log adds no
 * properties.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf.Meta;

namespace Core.Protobuf.JavaMirror.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoJMSubscribeTraderExecutionEventsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_SUBSCRIBE_TRADER_EXECUTION_EVENTS_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // With nothing stored this gives the trader subscribe-response type.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_SUBSCRIBE_TRADER_EXECUTION_EVENTS_RES; }
      
      set { __pbn__PayloadType = value; }
    }
    
    public bool ShouldSerializePayloadType()
    {
      return __pbn__PayloadType != null;
    }
    
    public void ResetPayloadType()
    {
      __pbn__PayloadType = null;
    }
    
    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Public rather than explicit, so it can be called on the class itself; the message has no
    /// field besides the payload type, so nothing is passed to the builder.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
    }
  }
}
