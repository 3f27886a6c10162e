/*
 * Defines an empty protobuf-net response whose only field is the payload type. That field reads as
 * this message's own constant while unset and is serialized only after being assigned.
 */
using System.ComponentModel;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMManagerStopFollowingRes : IExtensible, Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_STOP_FOLLOWING_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STOP_FOLLOWING_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The cast goes through the getter, so it returns this class's constant even when nothing was
    /// set.
    /// </summary>
    uint Common.IHasPayloadType.PayloadType => (uint) PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
