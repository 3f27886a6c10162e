/*
 * Defines a protobuf-net request that carries a single required strategy follower id besides its
 * payload type. Unlike the responses next to it, it implements ILoggableProtoObject, through a
 * public Log method that writes only the follower id.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMManagerStopFollowingReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_STOP_FOLLOWING_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_STOP_FOLLOWING_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// A never-assigned id is 0 and, being required, is still written.
    /// </summary>
    [ProtoMember(2, Name = "strategyFollowerId", IsRequired = true)]
    public long StrategyFollowerId { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// This is public rather than an explicit interface member, so it can be called on the class
    /// directly as well as through ILoggableProtoObject.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(StrategyFollowerId, nameof(StrategyFollowerId));
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
