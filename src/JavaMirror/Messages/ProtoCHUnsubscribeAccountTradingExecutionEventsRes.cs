/*
 * Response to an account unsubscribe request, with no payload beyond an optional payload type in
 * field 1. Unknown wire fields are retained through the extension store. IHasPayloadType exposes
 * the type as a uint, and no logging interface is implemented.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf.Meta;

namespace Core.Protobuf.JavaMirror.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHUnsubscribeAccountTradingExecutionEventsRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UNSUBSCRIBE_ACCOUNT_TRADING_EXECUTION_EVENTS_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Yields the account unsubscribe-response type when nothing has been stored.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UNSUBSCRIBE_ACCOUNT_TRADING_EXECUTION_EVENTS_RES; }
      
      set { __pbn__PayloadType = value; }
    }
    
    /// <summary>
    /// protobuf-net writes field 1 only while this is true, which is after a setter call and before
    /// a reset.
    /// </summary>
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
  }
}
