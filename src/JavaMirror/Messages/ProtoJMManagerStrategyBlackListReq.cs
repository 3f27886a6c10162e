/*
 * Requests the strategy blacklist and carries no body beyond its payload type. The nullable
 * backing field lets PayloadType read as JM_MANAGER_STRATEGY_BLACK_LIST_REQ while unset, and
 * ShouldSerializePayloadType keeps field 1 off the wire until a value is assigned.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  public class ProtoJMManagerStrategyBlackListReq : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STRATEGY_BLACK_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }

    /// <summary>
    /// protobuf-net finds the ShouldSerialize and Reset methods by their name pattern.
    /// ResetPayloadType returns the property to its unset default, so it stops being written.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    // -----------------------------------------------------------------------------------
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
  }

}
