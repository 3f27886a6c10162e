/*
 * Defines a protobuf-net response with no data fields, only a payload type that reads as this
 * message's own constant unless set and is written only once assigned. It implements
 * IHasPayloadType through the qualified Common name and has no Log method.
 */
using System.ComponentModel;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMManagerStartFollowingRes : IExtensible, Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_START_FOLLOWING_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_START_FOLLOWING_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// This casts through the getter, so an unset instance still reports the numeric value of its
    /// own constant.
    /// </summary>
    uint Common.IHasPayloadType.PayloadType => (uint) PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
