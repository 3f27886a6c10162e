/*
 * Holds a strategy provider's current follower totals as a protobuf-net message. The first four
 * counts are required and always written. The live and demo split in tags 5 and 6 is optional:
 * nullable backing fields record whether each was set, and the ShouldSerialize methods let
 * protobuf-net omit unset ones.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [ProtoContract]
  [DebuggerDisplay(@"ActiveDemoFollowersCount:{ActiveDemoFollowersCount};ActiveFollowersCount:{ActiveFollowersCount};ActiveLiveFollowersCount:{ActiveLiveFollowersCount};AllTimeActiveFollowersCount:{AllTimeActiveFollowersCount};FollowersCount:{FollowersCount};MirroringFundsInUsd:{MirroringFundsInUsd}")]
  public class ProtoCHStrategyProviderFollowersStats: IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    
    [ProtoMember(1, Name = @"followersCount", IsRequired = true)]
    public long FollowersCount { get; set; }
    
    [ProtoMember(2, Name = @"activeFollowersCount", IsRequired = true)]
    public long ActiveFollowersCount { get; set; }
    
    [ProtoMember(3, Name = @"allTimeActiveFollowersCount", IsRequired = true)]
    public long AllTimeActiveFollowersCount { get; set; }
    
    [ProtoMember(4, Name = @"mirroringFundsInUsd", IsRequired = true)]
    public long MirroringFundsInUsd { get; set; }

    /// <summary>
    /// Unset reads as 0, which cannot be told apart by value from a real count of 0. TwosComplement
    /// writes the value as a plain varint.
    /// </summary>
    private long? __pbn__ActiveLiveFollowersCount;
    [ProtoMember(5, IsRequired = false, Name = @"activeLiveFollowersCount", DataFormat = DataFormat.TwosComplement)]
    public long ActiveLiveFollowersCount
    {
      get { return __pbn__ActiveLiveFollowersCount ?? default(long); }
      set { __pbn__ActiveLiveFollowersCount = value; }
    }
    public bool ShouldSerializeActiveLiveFollowersCount() => __pbn__ActiveLiveFollowersCount != null;
    public void ResetActiveLiveFollowersCount() => __pbn__ActiveLiveFollowersCount = null;
    
    /// <summary>
    /// Same pattern as ActiveLiveFollowersCount, here for tag 6. Calling Reset returns it to unset,
    /// so it is left off the next write.
    /// </summary>
    private long? __pbn__ActiveDemoFollowersCount;
    [ProtoMember(6, IsRequired = false, Name = @"activeDemoFollowersCount", DataFormat = DataFormat.TwosComplement)]
    public long ActiveDemoFollowersCount
    {
      get { return __pbn__ActiveDemoFollowersCount ?? default(long); }
      set { __pbn__ActiveDemoFollowersCount = value; }
    }
    public bool ShouldSerializeActiveDemoFollowersCount() => __pbn__ActiveDemoFollowersCount != null;
    public void ResetActiveDemoFollowersCount() => __pbn__ActiveDemoFollowersCount = null;

    /// <summary>
    /// Only the two optional counts pass their presence flag to the builder. The required counts
    /// pass just their values.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
          .Property(ActiveDemoFollowersCount, ShouldSerializeActiveDemoFollowersCount(), nameof(ActiveDemoFollowersCount))
          .Property(ActiveFollowersCount, nameof(ActiveFollowersCount))
          .Property(ActiveLiveFollowersCount, ShouldSerializeActiveLiveFollowersCount(), nameof(ActiveLiveFollowersCount))
          .Property(AllTimeActiveFollowersCount, nameof(AllTimeActiveFollowersCount))
          .Property(FollowersCount, nameof(FollowersCount))
          .Property(MirroringFundsInUsd, nameof(MirroringFundsInUsd))
      ;
    }
  }

}
