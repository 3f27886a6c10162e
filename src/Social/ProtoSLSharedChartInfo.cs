/*
 * Wraps a ProtoSLSharedChart for protobuf-net with the id of the user it belongs to, an optional
 * view count and an optional recommended broker name. UserId and SharedChart are required and
 * always written. The other two use nullable backing fields, so an unset value is omitted from the
 * message.
 */
using System;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("RecommendedBrokerName:{RecommendedBrokerName};SharedChart:{SharedChart};UserId:{UserId};ViewsCount:{ViewsCount}")]
  
  public class ProtoSLSharedChartInfo : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name=@"userId", IsRequired = true)]
    public long UserId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name=@"sharedChart", IsRequired = true)]
    public ProtoSLSharedChart SharedChart { get; set; }

    /// <summary>
    /// Unset reads as 0, and ShouldSerializeViewsCount tells an unset count from a recorded 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"viewsCount")]
    public int ViewsCount
    {
      get => __pbn__ViewsCount ?? default(int);
      set => __pbn__ViewsCount = value;
    }
    public bool ShouldSerializeViewsCount() => __pbn__ViewsCount != null;
    public void ResetViewsCount() => __pbn__ViewsCount = default(global::System.Nullable<int>);
    private int? __pbn__ViewsCount;

    [global::ProtoBuf.ProtoMember(4, Name=@"recommendedBrokerName", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string RecommendedBrokerName
    {
      get => __pbn__RecommendedBrokerName ?? "";
      set => __pbn__RecommendedBrokerName = value;
    }
    public bool ShouldSerializeRecommendedBrokerName() => __pbn__RecommendedBrokerName != null;
    public void ResetRecommendedBrokerName() => __pbn__RecommendedBrokerName = null;
    private string __pbn__RecommendedBrokerName;

    /// <summary>
    /// The nested SharedChart is passed whole to Property without a presence flag, since it is
    /// required.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(RecommendedBrokerName, ShouldSerializeRecommendedBrokerName(), nameof(RecommendedBrokerName))
      .Property(SharedChart, nameof(SharedChart))
      .Property(UserId, nameof(UserId))
      .Property(ViewsCount, ShouldSerializeViewsCount(), nameof(ViewsCount));
  }
}
