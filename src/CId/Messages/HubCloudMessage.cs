/*
 * Protobuf-net contracts for hub cloud data: an index filter, watch lists with their items and
 * ordering, a typed object carrying opaque bytes with a version, and a per-user stored value that
 * can be marked deleted. Required fields are plain auto-properties that protobuf-net always
 * writes. Optional ones use nullable backing fields with ShouldSerialize and Reset methods, so an
 * unset field can be told apart from a default value. Each class logs its fields through
 * ILoggableProtoObject and keeps undeclared wire fields in its own extension data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [ProtoContract]
  public class ProtoHubCloudFilter : IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Both fields are required and have no initial value, so a new filter starts with null strings
    /// until they are set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"indexName")]
    public string IndexName { get; set; }

    [ProtoMember(2, IsRequired = true, Name = @"indexValue")]
    public string IndexValue { get; set; }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(IndexName, nameof(IndexName))
        .Property(IndexValue, nameof(IndexValue));
    }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract]
  [DebuggerDisplay("SymbolName:{SymbolName};SymbolWatchListItemId:{SymbolWatchListItemId}")]
  public class ProtoHubCloudSymbolWatchListItem : IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// The id and name are required, so both are always written, even when 0 or empty.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"symbolWatchListItemId")]
    public long SymbolWatchListItemId { get; set; }

    [ProtoMember(2, IsRequired = true, Name = @"symbolName")]
    public string SymbolName { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(SymbolName, nameof(SymbolName))
        .Property(SymbolWatchListItemId, nameof(SymbolWatchListItemId));
    }

    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract]
  [DebuggerDisplay("BrokerName:{BrokerName};Name:{Name};SymbolWatchListId:{SymbolWatchListId};SymbolWatchListItem:{SymbolWatchListItem}")]
  public class ProtoHubCloudSymbolWatchList : IExtensible, ILoggableProtoObject
  {

    [ProtoMember(1, IsRequired = true, Name = @"symbolWatchListId")]
    public long SymbolWatchListId { get; set; }

    [ProtoMember(2, IsRequired = true, Name = @"name")]
    public string Name { get; set; }
    /// <summary>
    /// Null means unset: the getter returns an empty string, ShouldSerializeBrokerName reports
    /// false and the field is omitted. ResetBrokerName returns the field to that state.
    /// </summary>
    private string __pbn__BrokerName;

    [ProtoMember(3, Name = @"brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
      get { return __pbn__BrokerName ?? ""; }
      set { __pbn__BrokerName = value; }
    }

    public bool ShouldSerializeBrokerName()
    {
      return __pbn__BrokerName != null;
    }

    public void ResetBrokerName()
    {
      __pbn__BrokerName = null;
    }

    /// <summary>
    /// The list is getter-only and created empty, so items are added to it and it is never null.
    /// </summary>
    [ProtoMember(4, Name = @"symbolWatchListItem")]
    public List<ProtoHubCloudSymbolWatchListItem> SymbolWatchListItem { get; } = new List<ProtoHubCloudSymbolWatchListItem>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
        .Property(Name, nameof(Name))
        .Property(SymbolWatchListId, nameof(SymbolWatchListId))
        .ListProperty(SymbolWatchListItem, nameof(SymbolWatchListItem), ListPropertyOptions.None);
    }

    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract]
  [DebuggerDisplay("BrokerName:{BrokerName};ItemKey:{ItemKey}")]
  public class ProtoHubCloudSymbolWatchListOrder : IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// The list is getter-only and never null. Protobuf-net writes and reads its entries in the
    /// order they were added.
    /// </summary>
    [ProtoMember(1, Name = @"itemKey")]
    public List<string> ItemKey { get; } = new List<string>();

    private string __pbn__BrokerName;

    [ProtoMember(2, Name = @"brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
      get { return __pbn__BrokerName ?? ""; }
      set { __pbn__BrokerName = value; }
    }
    public bool ShouldSerializeBrokerName()
    {
      return __pbn__BrokerName != null;
    }
    public void ResetBrokerName()
    {
      __pbn__BrokerName = null;
    }

    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
        .ListProperty(ItemKey, nameof(ItemKey), ListPropertyOptions.None);
    }
  }

  [ProtoContract]
  public class ProtoHubCloudObject : IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Required and initialized to the watch list type, so an object that is never given a type is
    /// written as a watch list.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"type")]
    public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

    [ProtoMember(2, IsRequired = true, Name = @"key")]
    public string Key { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"version")]
    public long Version { get; set; }

    /// <summary>
    /// Required opaque bytes. Log skips this field and records only Key, Type and Version.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = @"data")]
    public byte[] Data { get; set; }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(Key, nameof(Key))
        .Property(Type, nameof(Type))
        .Property(Version, nameof(Version));
    }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract]
  [DebuggerDisplay("Data:{Data};Deleted:{Deleted};Key:{Key};UserId:{UserId};Version:{Version}")]
  public class ProtoHubCloudValue : IExtensible, ILoggableProtoObject
  {

    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = true, Name = @"key")]
    public string Key { get; set; }

    [ProtoMember(2, IsRequired = true, Name = @"userId")]
    public long UserId { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"version")]
    public long Version { get; set; }
    /// <summary>
    /// An unset value reads as false and is omitted. An explicit false is still written, because
    /// the backing field is then non-null.
    /// </summary>
    private bool? __pbn__Deleted;

    [ProtoMember(4, Name = @"deleted")]
    public bool Deleted
    {
      get { return __pbn__Deleted ?? false; }
      set { __pbn__Deleted = value; }
    }

    public bool ShouldSerializeDeleted()
    {
      return __pbn__Deleted != null;
    }

    public void ResetDeleted()
    {
      __pbn__Deleted = null;
    }
    /// <summary>
    /// Unlike the string fields, the getter has no fallback, so unset Data reads as null.
    /// </summary>
    private byte[] __pbn__Data;

    [ProtoMember(5, Name = @"data")]
    public byte[] Data
    {
      get { return __pbn__Data; }
      set { __pbn__Data = value; }
    }
    public bool ShouldSerializeData()
    {
      return __pbn__Data != null;
    }
    public void ResetData()
    {
      __pbn__Data = null;
    }

    /// <summary>
    /// Logs all five fields, including Data; Deleted and Data pass their presence flags.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(Data, ShouldSerializeData(), nameof(Data))
        .Property(Deleted, ShouldSerializeDeleted(), nameof(Deleted))
        .Property(Key, nameof(Key))
        .Property(UserId, nameof(UserId))
        .Property(Version, nameof(Version));
    }


    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
