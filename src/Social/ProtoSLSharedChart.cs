/*
 * Describes a shared chart for protobuf-net. It has a required numeric id and UUID, followed by
 * optional title, description, symbol id and name, two timestamps, a screenshot string, a broker
 * name and an environment. Each optional member follows one pattern: a nullable backing field, a
 * getter that substitutes "" or 0 when unset, a ShouldSerialize method that protobuf-net consults
 * before writing, and a Reset method that returns the member to unset. ProtoSLSharedChartInfo
 * wraps one of these together with the owner and a view count.
 */
using System;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("BrokerName:{BrokerName};CreateTimestamp:{CreateTimestamp};Description:{Description};Environment:{Environment};ScreenShotData:{ScreenShotData};SharedChartId:{SharedChartId};SymbolName:{SymbolName};Title:{Title};UnifiedSymbolId:{UnifiedSymbolId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp};Uuid:{Uuid}")]
  
  public class ProtoSLSharedChart : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name=@"sharedChartId", IsRequired = true)]
    public long SharedChartId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name=@"uuid", IsRequired = true)]
    public string Uuid { get; set; }

    /// <summary>
    /// Unset and empty differ here. After ResetTitle the getter returns "" and field 3 is not
    /// written, whereas Title = "" writes an empty field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"title", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title
    {
      get => __pbn__Title ?? "";
      set => __pbn__Title = value;
    }
    public bool ShouldSerializeTitle() => __pbn__Title != null;
    public void ResetTitle() => __pbn__Title = null;
    private string __pbn__Title;

    [global::ProtoBuf.ProtoMember(4, Name=@"description", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get => __pbn__Description ?? "";
      set => __pbn__Description = value;
    }
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    public void ResetDescription() => __pbn__Description = null;
    private string __pbn__Description;

    /// <summary>
    /// A chart whose symbol id was never set reads UnifiedSymbolId as 0, with
    /// ShouldSerializeUnifiedSymbolId false. That method is the only way to tell "no id" from an id
    /// of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"unifiedSymbolId")]
    public long UnifiedSymbolId
    {
      get => __pbn__UnifiedSymbolId ?? default(long);
      set => __pbn__UnifiedSymbolId = value;
    }
    public bool ShouldSerializeUnifiedSymbolId() => __pbn__UnifiedSymbolId != null;
    public void ResetUnifiedSymbolId() => __pbn__UnifiedSymbolId = default(global::System.Nullable<long>);
    private long? __pbn__UnifiedSymbolId;

    [global::ProtoBuf.ProtoMember(6, Name=@"symbolName", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SymbolName
    {
      get => __pbn__SymbolName ?? "";
      set => __pbn__SymbolName = value;
    }
    public bool ShouldSerializeSymbolName() => __pbn__SymbolName != null;
    public void ResetSymbolName() => __pbn__SymbolName = null;
    private string __pbn__SymbolName;

    /// <summary>
    /// Both timestamps are optional here, unlike in ProtoSLChartObject and ProtoSLAlgoInfo, where
    /// the last-update timestamp is required. When unset, each reads as 0 and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"createTimestamp")]
    public long CreateTimestamp
    {
      get => __pbn__CreateTimestamp ?? default(long);
      set => __pbn__CreateTimestamp = value;
    }
    public bool ShouldSerializeCreateTimestamp() => __pbn__CreateTimestamp != null;
    public void ResetCreateTimestamp() => __pbn__CreateTimestamp = default(global::System.Nullable<long>);
    private long? __pbn__CreateTimestamp;

    [global::ProtoBuf.ProtoMember(8, Name=@"utcLastUpdateTimestamp")]
    public long UtcLastUpdateTimestamp
    {
      get => __pbn__UtcLastUpdateTimestamp ?? default(long);
      set => __pbn__UtcLastUpdateTimestamp = value;
    }
    public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
    public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = default(global::System.Nullable<long>);
    private long? __pbn__UtcLastUpdateTimestamp;

    /// <summary>
    /// Carried as a string rather than bytes, and its content is not checked here. An unset value
    /// reads as "" and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"screenShotData", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ScreenShotData
    {
      get => __pbn__ScreenShotData ?? "";
      set => __pbn__ScreenShotData = value;
    }
    public bool ShouldSerializeScreenShotData() => __pbn__ScreenShotData != null;
    public void ResetScreenShotData() => __pbn__ScreenShotData = null;
    private string __pbn__ScreenShotData;

    [global::ProtoBuf.ProtoMember(10, Name=@"brokerName", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerName
    {
      get => __pbn__BrokerName ?? "";
      set => __pbn__BrokerName = value;
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;
    private string __pbn__BrokerName;

    [global::ProtoBuf.ProtoMember(11, Name=@"environment", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Environment
    {
      get => __pbn__Environment ?? "";
      set => __pbn__Environment = value;
    }
    public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
    public void ResetEnvironment() => __pbn__Environment = null;
    private string __pbn__Environment;

    /// <summary>
    /// The two timestamps go through TimestampProperty with their presence flags, and the other
    /// optional members go through Property with theirs. The required SharedChartId and Uuid carry
    /// no flag, and the order is alphabetical.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
      .TimestampProperty(CreateTimestamp, ShouldSerializeCreateTimestamp(), nameof(CreateTimestamp))
      .Property(Description, ShouldSerializeDescription(), nameof(Description))
      .Property(Environment, ShouldSerializeEnvironment(), nameof(Environment))
      .Property(ScreenShotData, ShouldSerializeScreenShotData(), nameof(ScreenShotData))
      .Property(SharedChartId, nameof(SharedChartId))
      .Property(SymbolName, ShouldSerializeSymbolName(), nameof(SymbolName))
      .Property(Title, ShouldSerializeTitle(), nameof(Title))
      .Property(UnifiedSymbolId, ShouldSerializeUnifiedSymbolId(), nameof(UnifiedSymbolId))
      .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp))
      .Property(Uuid, nameof(Uuid));
  }
}
