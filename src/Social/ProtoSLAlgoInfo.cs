/*
 * Describes one published algorithm for exchange over protobuf-net: the owning UserId, a nested
 * ProtoSLUpdatableAlgoInfo with the editable details, an internal version, two counters, a display
 * name, a last-update timestamp, a list of ProtoSLFileInfo entries and a live balance total.
 * Required members are plain auto-properties, so they are always written. Optional scalars keep
 * nullable backing fields, which keeps "never set" apart from a default value. The explicit
 * ILoggableProtoObject.Log passes every member to a log builder and adds the presence flag for the
 * optional ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("AlgoInfo:{AlgoInfo};DownloadsCount:{DownloadsCount};FileInfo:{FileInfo};InternalAlgoVersion:{InternalAlgoVersion};NickName:{NickName};StartedCloudInstancesCount:{StartedCloudInstancesCount};TotalLiveBalanceUsd:{TotalLiveBalanceUsd};UserId:{UserId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
  
  public class ProtoSLAlgoInfo : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Holds wire fields that this contract does not declare, so GetExtensionObject can hand them
    /// back to protobuf-net and they survive a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name=@"userId", IsRequired = true)]
    public long UserId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name=@"algoInfo", IsRequired = true)]
    public ProtoSLUpdatableAlgoInfo AlgoInfo { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name=@"internalAlgoVersion", IsRequired = true)]
    public long InternalAlgoVersion { get; set; }

    /// <summary>
    /// Optional field 4. The getter reports 0 when unset, and only an explicit assignment makes
    /// ShouldSerializeDownloadsCount true. Assigning 0 writes a 0 on the wire, while leaving it
    /// unset writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"downloadsCount")]
    public int DownloadsCount
    {
      get => __pbn__DownloadsCount ?? default(int);
      set => __pbn__DownloadsCount = value;
    }
    public bool ShouldSerializeDownloadsCount() => __pbn__DownloadsCount != null;
    public void ResetDownloadsCount() => __pbn__DownloadsCount = default(global::System.Nullable<int>);
    private int? __pbn__DownloadsCount;

    [global::ProtoBuf.ProtoMember(5, Name=@"startedCloudInstancesCount")]
    public int StartedCloudInstancesCount
    {
      get => __pbn__StartedCloudInstancesCount ?? default(int);
      set => __pbn__StartedCloudInstancesCount = value;
    }
    public bool ShouldSerializeStartedCloudInstancesCount() => __pbn__StartedCloudInstancesCount != null;
    public void ResetStartedCloudInstancesCount() => __pbn__StartedCloudInstancesCount = default(global::System.Nullable<int>);
    private int? __pbn__StartedCloudInstancesCount;

    /// <summary>
    /// Setting null returns the name to the unset state, and the getter still gives the empty
    /// string. Setting "" counts as present and is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"nickName", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName
    {
      get => __pbn__NickName ?? "";
      set => __pbn__NickName = value;
    }
    public bool ShouldSerializeNickName() => __pbn__NickName != null;
    public void ResetNickName() => __pbn__NickName = null;
    private string __pbn__NickName;

    [global::ProtoBuf.ProtoMember(7, Name=@"utcLastUpdateTimestamp", IsRequired = true)]
    public long UtcLastUpdateTimestamp { get; set; }

    /// <summary>
    /// Get-only and created with the object, so it is never null. protobuf-net adds decoded entries
    /// into this list, and an empty list puts no field 8 on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"fileInfo")]
    public List<ProtoSLFileInfo> FileInfo { get; } = new List<ProtoSLFileInfo>();

    [global::ProtoBuf.ProtoMember(9, Name=@"totalLiveBalanceUsd")]
    public long TotalLiveBalanceUsd
    {
      get => __pbn__TotalLiveBalanceUsd ?? default(long);
      set => __pbn__TotalLiveBalanceUsd = value;
    }
    public bool ShouldSerializeTotalLiveBalanceUsd() => __pbn__TotalLiveBalanceUsd != null;
    public void ResetTotalLiveBalanceUsd() => __pbn__TotalLiveBalanceUsd = default(global::System.Nullable<long>);
    private long? __pbn__TotalLiveBalanceUsd;

    /// <summary>
    /// Members are logged in alphabetical order, not field order. NickName and TotalLiveBalanceUsd
    /// go through SecureProperty instead of Property. Optional members pass their ShouldSerialize
    /// result so the builder can tell unset from default.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(AlgoInfo, nameof(AlgoInfo))
      .Property(DownloadsCount, ShouldSerializeDownloadsCount(), nameof(DownloadsCount))
      .ListProperty(FileInfo, nameof(FileInfo))
      .Property(InternalAlgoVersion, nameof(InternalAlgoVersion))
      .SecureProperty(NickName, ShouldSerializeNickName(), nameof(NickName))
      .Property(StartedCloudInstancesCount, ShouldSerializeStartedCloudInstancesCount(), nameof(StartedCloudInstancesCount))
      .SecureProperty(TotalLiveBalanceUsd, ShouldSerializeTotalLiveBalanceUsd(), nameof(TotalLiveBalanceUsd))
      .Property(UserId, nameof(UserId))
      .TimestampProperty(UtcLastUpdateTimestamp, nameof(UtcLastUpdateTimestamp));
  }
}
