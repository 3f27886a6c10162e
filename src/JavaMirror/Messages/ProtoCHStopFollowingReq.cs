/*
 * A protobuf-net message holding a follower id and an optional force-closing flag, with a payload
 * type that defaults to CH_STOP_FOLLOWING_REQ. Nullable backing fields separate unset values from
 * values explicitly set to their default.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("ForceClosing:{ForceClosing};PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
  [ProtoContract()]
  public class ProtoCHStopFollowingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.CH_STOP_FOLLOWING_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // The fallback to CH_STOP_FOLLOWING_REQ applies only while the backing field is null, and
      // ResetPayloadType brings it back.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_STOP_FOLLOWING_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, so protobuf-net writes it even when the id is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId", DataFormat = DataFormat.Default)]
    public long StrategyFollowerId { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"forceClosing", DataFormat = DataFormat.Default)]
    public bool ForceClosing
    {
      // An unset flag reads false, so a message that never set the flag cannot be told from an
      // explicit false without ShouldSerializeForceClosing.
      get => __pbn__ForceClosing ?? false;
      set => __pbn__ForceClosing = value;
    }

    public bool ShouldSerializeForceClosing() => __pbn__ForceClosing != null;
    public void ResetForceClosing() => __pbn__ForceClosing = null;
    private bool? __pbn__ForceClosing;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    /// <summary>
    /// The optional flag is passed with its set-or-unset state, while the required id is passed on
    /// its own. The order matches the debugger display.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.ForceClosing, this.ShouldSerializeForceClosing(), @"ForceClosing")
        .Property(this.StrategyFollowerId, @"StrategyFollowerId")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
