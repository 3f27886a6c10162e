/*
 * Protobuf-net contracts for blotter messages: an item list request and its response, an item
 * event, and a filter get request and response. Each class reports its message kind through a
 * PayloadType property that falls back to a fixed enum value. IHasPayloadType exposes that kind as
 * a uint. Optional scalar and string fields sit in nullable backing fields. The matching
 * ShouldSerialize and Reset methods, which protobuf-net picks up by name, decide whether a field
 * is written, and Log passes that presence flag to the log builder. Fields read from the wire that
 * a contract does not declare are kept in per-instance extension data.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
  [ProtoContract]
  [DebuggerDisplay("BrokerName:{BrokerName};BrokerNameForSignalData:{BrokerNameForSignalData};FromIdExlusive:{FromIdExlusive};Language:{Language};Number:{Number};PayloadType:{PayloadType}")]
  public class ProtoBlotterItemListReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>
    /// Null means unset. The getter then returns PROTO_BLOTTER_ITEM_LIST_REQ, but
    /// ShouldSerializePayloadType is false, so the field is left off the wire. Setting it, even to
    /// that same value, makes it non-null and written.
    /// </summary>
    private ProtoBlotterPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_REQ)]
    public ProtoBlotterPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// Uses the same presence pattern: an unset value reads as 0 and is not sent, while an explicit
    /// 0 is sent, so a receiver can tell the two apart.
    /// </summary>
    private long? __pbn__FromIdExlusive;

    [ProtoMember(2, Name = @"fromIdExlusive")]
    public long FromIdExlusive
    {
      get { return __pbn__FromIdExlusive ?? default(long); }
      set { __pbn__FromIdExlusive = value; }
    }
    public bool ShouldSerializeFromIdExlusive() { return __pbn__FromIdExlusive != null; }
    public void ResetFromIdExlusive() { __pbn__FromIdExlusive = null; }

    /// <summary>
    /// IsRequired makes protobuf-net always write this field, so 0 is sent as a value rather than
    /// omitted.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"number")]
    public long Number { get; set; }

    /// <summary>
    /// The list is getter-only and created empty, so it is never null. Callers and the deserializer
    /// add to this list instead of replacing it.
    /// </summary>
    [ProtoMember(4, Name = @"brokerName")]
    public List<string> BrokerName { get; } = new List<string>();

    /// <summary>
    /// An unset value reads as an empty string but stays off the wire until a value, including an
    /// empty string, is assigned.
    /// </summary>
    private string __pbn__BrokerNameForSignalData;

    [ProtoMember(5, Name = @"brokerNameForSignalData")]
    [DefaultValue("")]
    public string BrokerNameForSignalData
    {
      get { return __pbn__BrokerNameForSignalData ?? ""; }
      set { __pbn__BrokerNameForSignalData = value; }
    }
    public bool ShouldSerializeBrokerNameForSignalData() { return __pbn__BrokerNameForSignalData != null; }
    public void ResetBrokerNameForSignalData() { __pbn__BrokerNameForSignalData = null; }

    private string __pbn__Language;

    [ProtoMember(6, Name = @"language")]
    [DefaultValue("")]
    public string Language
    {
    get { return __pbn__Language ?? ""; }
    set { __pbn__Language = value; }
    }
    public bool ShouldSerializeLanguage() { return __pbn__Language != null; }
    public void ResetLanguage() { __pbn__Language = null; }

    /// <summary>
    /// Holds fields this contract does not declare, so a message that is read and written again
    /// keeps them.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Logs every field except PayloadType. Optional fields pass their ShouldSerialize result, so
    /// the builder can tell an unset field from one holding a default value.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
      builder.ListProperty(BrokerName, nameof(BrokerName), ListPropertyOptions.None)
        .Property(BrokerNameForSignalData, ShouldSerializeBrokerNameForSignalData(), nameof(BrokerNameForSignalData))
        .Property(FromIdExlusive, ShouldSerializeFromIdExlusive(), nameof(FromIdExlusive))
        .Property(Language, ShouldSerializeLanguage(), nameof(Language))
        .Property(Number, nameof(Number));
    }

    /// <summary>
    /// Exposes the enum as its number through the interface, which is how code holding only an
    /// IHasPayloadType reads the message kind.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [ProtoContract]
  public class ProtoBlotterItemListRes : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private ProtoBlotterPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_RES)]
    public ProtoBlotterPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// The list is getter-only and never null, so an empty response carries no entries rather than
    /// a null list.
    /// </summary>
    [ProtoMember(2, Name = @"items")]
    public List<ProtoBlotterItem> Items { get; } = new List<ProtoBlotterItem>();

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Logs only Items, passing LogAll where the request's BrokerName list uses None. PayloadType
    /// is not logged.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.ListProperty(Items, nameof(Items), ListPropertyOptions.LogAll);
    }
  }

  [ProtoContract]
  public class ProtoBlotterItemEvent : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private ProtoBlotterPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_EVENT)]
    public ProtoBlotterPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// Required, so protobuf-net always writes it. Its tag is 3 while payloadType is 1; tags rather
    /// than declaration order identify fields, so they must not be renumbered.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"item")]
    public ProtoBlotterItem Item { get; set; }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Logs only Item; PayloadType is left out.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(Item, nameof(Item));
    }
  }

  [ProtoContract]
  [DebuggerDisplay("BrokerNameForSignalData:{BrokerNameForSignalData};PayloadType:{PayloadType}")]
  public class ProtoBlotterFilterGetReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private ProtoBlotterPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_REQ)]
    public ProtoBlotterPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// Reads as an empty string when unset, but ShouldSerializeBrokerNameForSignalData stays false
    /// until something is assigned.
    /// </summary>
    private string __pbn__BrokerNameForSignalData;

    [ProtoMember(2, Name = @"brokerNameForSignalData")]
    [DefaultValue("")]
    public string BrokerNameForSignalData
    {
      get { return __pbn__BrokerNameForSignalData ?? ""; }
      set { __pbn__BrokerNameForSignalData = value; }
    }
    public bool ShouldSerializeBrokerNameForSignalData() { return __pbn__BrokerNameForSignalData != null; }
    public void ResetBrokerNameForSignalData() { __pbn__BrokerNameForSignalData = null; }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
      builder.Property(BrokerNameForSignalData, ShouldSerializeBrokerNameForSignalData(), nameof(BrokerNameForSignalData));
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [ProtoContract]
  [DebuggerDisplay("Filter:{Filter};PayloadType:{PayloadType};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
  public class ProtoBlotterFilterGetRes : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private ProtoBlotterPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_RES)]
    public ProtoBlotterPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
    public void ResetPayloadType() { __pbn__PayloadType = null; }

    /// <summary>
    /// A plain reference property: null leaves the field off the wire. It has no ShouldSerialize
    /// method, so Log passes no presence flag for it.
    /// </summary>
    [ProtoMember(2, Name = @"filter")]
    public ProtoBlotterFilter Filter { get; set; }

    /// <summary>
    /// An unset value reads as 0 and is not sent. ShouldSerializeUtcLastUpdateTimestamp tells an
    /// unset value apart from a stored 0.
    /// </summary>
    private long? __pbn__UtcLastUpdateTimestamp;

    [ProtoMember(3, Name = @"utcLastUpdateTimestamp")]
    public long UtcLastUpdateTimestamp
    {
      get { return __pbn__UtcLastUpdateTimestamp ?? default(long); }
      set { __pbn__UtcLastUpdateTimestamp = value; }
    }
    public bool ShouldSerializeUtcLastUpdateTimestamp() { return __pbn__UtcLastUpdateTimestamp != null; }
    public void ResetUtcLastUpdateTimestamp() { __pbn__UtcLastUpdateTimestamp = null; }

    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Logs Filter and the timestamp, the latter through TimestampProperty with its presence flag.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
      builder.Property(Filter, nameof(Filter))
        .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
