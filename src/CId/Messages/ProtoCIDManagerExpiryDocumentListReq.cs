/*
 * Holds a request for a list of expiry documents as a protobuf-net message with five optional
 * fields: the payload-type tag, a from and a to timestamp, a broker name and a region id. Each
 * sits on a nullable backing field, so protobuf-net writes only the fields that were assigned,
 * while the getters give 0 or an empty string for the rest. Log goes only through the
 * ILoggableProtoObject interface, and IHasPayloadType exposes the tag as a uint.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay(
    "BrokerName:{BrokerName};" +
    "FromTimestamp:{FromTimestamp};" +
    "PayloadType:{PayloadType};" +
    "RegionId:{RegionId};" +
    "ToTimestamp:{ToTimestamp}"
)]
public class ProtoCIDManagerExpiryDocumentListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_EXPIRY_DOCUMENT_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // An unset tag reads as CID_MANAGER_EXPIRY_DOCUMENT_LIST_REQ and is not written to field
        // 1.
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_EXPIRY_DOCUMENT_LIST_REQ; }
        set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"fromTimestamp")]
    public long FromTimestamp
    {
        // Reads 0 when unset. For example, a request where only FromTimestamp was assigned writes
        // field 2 alone, and ToTimestamp then reads 0 with ShouldSerializeToTimestamp false.
        get { return __pbn__FromTimestamp ?? default; }
        set { __pbn__FromTimestamp = value; }
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    [ProtoMember(3, Name = @"toTimestamp")]
    public long ToTimestamp
    {
        // A value of 0 here does not mean the field is set; check ShouldSerializeToTimestamp to
        // know whether a to-time was given.
        get { return __pbn__ToTimestamp ?? default; }
        set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;

    [ProtoMember(4, Name = @"brokerName")]
    [DefaultValue("")]
    public string BrokerName
    {
        // Returns an empty string while unset. Assigning null clears it, the same as
        // ResetBrokerName, so field 4 is dropped again.
        get { return __pbn__BrokerName ?? ""; }
        set { __pbn__BrokerName = value; }
    }
    public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
    public void ResetBrokerName() => __pbn__BrokerName = null;

    [ProtoMember(5, Name = @"regionId")]
    public long RegionId
    {
        // An unset region reads as 0, the same as an assigned 0, and only ShouldSerializeRegionId
        // separates the two.
        get { return __pbn__RegionId ?? default; }
        set { __pbn__RegionId = value; }
    }
    public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
    public void ResetRegionId() => __pbn__RegionId = null;

    #region IExtensible
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__FromTimestamp;
    private long? __pbn__ToTimestamp;
    private string __pbn__BrokerName;
    private long? __pbn__RegionId;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region ILoggableProtoObject Members

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Each value is passed with its ShouldSerialize flag, so the builder sees which fields
        // were set. The two timestamps go through TimestampProperty, not Property. Entries are
        // written in name order, not field-number order.
        builder.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
               .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
               .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId))
               .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp));
    }
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
