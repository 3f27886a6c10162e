/*
 * A protobuf-net message holding a follower id and an optional copy-existing-positions flag, with
 * a payload type that defaults to CH_START_FOLLOWING_REQ. Each optional field is backed by a
 * nullable field, so "never set" stays distinct from "set to false". That distinction decides what
 * protobuf-net writes and what the log builder is told.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("CopyExistingPositions:{CopyExistingPositions};PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
  [ProtoContract()]
  public class ProtoCHStartFollowingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.CH_START_FOLLOWING_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // When field 1 is unset, the getter falls back to this message's own type, so a decode that
      // lacks field 1 still reports CH_START_FOLLOWING_REQ.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_START_FOLLOWING_REQ;
      set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net checks this before writing field 1. It turns true once the setter runs, even
    /// with the default value, and ResetPayloadType makes it false again.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// IsRequired makes protobuf-net write this id even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"strategyFollowerId", DataFormat = DataFormat.Default)]
    public long StrategyFollowerId { get; set; }

    [ProtoMember(3, IsRequired = false, Name = @"copyExistingPositions", DataFormat = DataFormat.Default)]
    public bool CopyExistingPositions
    {
      // An unset flag reads as false, the same as an explicit false, so only
      // ShouldSerializeCopyExistingPositions shows whether it was supplied.
      get => __pbn__CopyExistingPositions ?? false;
      set => __pbn__CopyExistingPositions = value;
    }

    public bool ShouldSerializeCopyExistingPositions() => __pbn__CopyExistingPositions != null;
    public void ResetCopyExistingPositions() => __pbn__CopyExistingPositions = null;
    private bool? __pbn__CopyExistingPositions;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.CopyExistingPositions, this.ShouldSerializeCopyExistingPositions(), @"CopyExistingPositions")
        .Property(this.StrategyFollowerId, @"StrategyFollowerId")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
