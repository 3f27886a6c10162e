/*
 * Records follower counts for a strategy provider at one UTC point in time as a protobuf-net
 * message. All four longs are required, so each is written even when it is 0.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [ProtoContract]
  [DebuggerDisplay(@"ActiveDemoFollowersCount:{ActiveDemoFollowersCount};ActiveFollowersCount:{ActiveFollowersCount};ActiveLiveFollowersCount:{ActiveLiveFollowersCount};UtcTimestamp:{UtcTimestamp}")]
  public class ProtoCHStrategyProviderFollowersHistStats: IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Keeps unknown tags so they are emitted again when this message is written back.
    /// </summary>
    private IExtension __pbn__extensionData;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    
    [ProtoMember(1, Name = @"utcTimestamp", IsRequired = true)]
    public long UtcTimestamp { get; set; }
    
    [ProtoMember(2, Name = @"activeFollowersCount", IsRequired = true)]
    public long ActiveFollowersCount { get; set; }
    
    [ProtoMember(3, Name = @"activeLiveFollowersCount", IsRequired = true)]
    public long ActiveLiveFollowersCount { get; set; }
    
    [ProtoMember(4, Name = @"activeDemoFollowersCount", IsRequired = true)]
    public long ActiveDemoFollowersCount { get; set; }

    /// <summary>
    /// Only UtcTimestamp goes through TimestampProperty. The three counts use plain Property and
    /// pass no presence flag.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
          .Property(ActiveDemoFollowersCount, nameof(ActiveDemoFollowersCount))
          .Property(ActiveFollowersCount, nameof(ActiveFollowersCount))
          .Property(ActiveLiveFollowersCount, nameof(ActiveLiveFollowersCount))
          .TimestampProperty(UtcTimestamp, nameof(UtcTimestamp))
      ;
    }
  }

}
