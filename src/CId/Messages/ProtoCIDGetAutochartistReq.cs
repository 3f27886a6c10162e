/*
 * Carries a request holding symbols, types, a count and a broker name, serialized by protobuf-net.
 * Scalar fields sit in nullable backing fields so the message tracks which ones were set. The
 * ShouldSerialize methods report that to protobuf-net, and the logger receives the same flags. The
 * two lists always exist and are sent as repeated entries.
 */
namespace Core.Protobuf.CId.Messages;

using System;
using System.ComponentModel;

using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;


[DebuggerDisplay("BrokerName:{BrokerName};Count:{Count};PayloadType:{PayloadType};Symbol:{Symbol};Type:{Type}")]
[ProtoContract()]
public class ProtoCIDGetAutochartistReq : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_AUTO_CHART_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_AUTO_CHART_LIST_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = @"symbol")]
    public List<string> Symbol { get; } = new List<string>();

    [ProtoMember(3, Name = @"type")]
    public List<ProtoCIDAutochartistType> Type { get; } = new List<ProtoCIDAutochartistType>();

    [ProtoMember(4, Name = @"count")]
    public long Count
    {
        // An unset Count reads as 0, but ShouldSerializeCount returns false. Assigning 0 makes it
        // true, so an explicit 0 is written to the wire.
        get => __pbn__Count ?? default(long);
        set => __pbn__Count = value;
    }
    public bool ShouldSerializeCount() => __pbn__Count != null;
    public void ResetCount() => __pbn__Count = null;
    private long? __pbn__Count;

    [ProtoMember(5, Name = @"brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
        // An unset field reads as an empty string. Assigning null clears presence just as
        // ResetBrokerName does, so the field is then omitted.
        get => __pbn__BrokerName ?? "";
        set => __pbn__BrokerName = value;
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;
    private string __pbn__BrokerName;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Scalars are logged together with their presence flags and lists without them, in the
        // order BrokerName, Count, Symbol, Type.
        builder.Property(this.BrokerName, this.ShouldSerializeBrokerName(), nameof(BrokerName))
        .Property(this.Count, this.ShouldSerializeCount(), nameof(Count))
        .ListProperty(this.Symbol, nameof(Symbol))
        .ListProperty(this.Type, nameof(Type));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
