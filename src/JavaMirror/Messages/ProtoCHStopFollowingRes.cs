/*
 * A protobuf-net message whose payload type defaults to CH_STOP_FOLLOWING_RES and which carries
 * one required ProtoCHStrategyFollower, which is also the only value it logs.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using Core.Protobuf.JavaMirror;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategyFollower:{StrategyFollower}")]
  [ProtoContract()]
  public class ProtoCHStopFollowingRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.CH_STOP_FOLLOWING_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Returns CH_STOP_FOLLOWING_RES until a value is set, and again after ResetPayloadType.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_STOP_FOLLOWING_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, IsRequired = true, Name = @"strategyFollower", DataFormat = DataFormat.Default)]
    public ProtoCHStrategyFollower StrategyFollower { get; set; }

    /// <summary>
    /// Keeps undeclared fields in a lazily created extension object, so they are written back out
    /// when the message is re-encoded.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.StrategyFollower, @"StrategyFollower")
      ;
    }
    /// <summary>
    /// Exposes the payload enum as an unsigned number for code that only knows the IHasPayloadType
    /// interface.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
