/*
 * Defines the renko response as a protobuf-net contract. It carries a list of ProtoRenkoBid items
 * plus optional StartPrice, StartTimestamp, NextRenkoBidPrice and ErrorCode, and a required
 * HasMore flag. Each optional field keeps a nullable backing field, so the getter can return 0 or
 * an empty string while ShouldSerialize reports whether the value was actually set. The explicit
 * interface members give the numeric payload type and feed every field to a log builder.
 */
namespace Core.Protobuf.Server.Common;

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("ErrorCode:{ErrorCode};HasMore:{HasMore};NextRenkoBidPrice:{NextRenkoBidPrice};PayloadType:{PayloadType};Renkobid:{Renkobid};StartPrice:{StartPrice};StartTimestamp:{StartTimestamp}")]
public class ProtoGetRenkoRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_RENKO_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_RENKO_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// This member is tag 4 even though it is declared before StartPrice (tag 2) and StartTimestamp
    /// (tag 3). The wire uses the ProtoMember numbers, so changing a number changes the format,
    /// while reordering the declarations does not.
    /// </summary>
    [ProtoMember(4, Name = @"renkobid")]
    public List<ProtoRenkoBid> Renkobid { get; } = new List<ProtoRenkoBid>();

    private ulong? __pbn__StartPrice;
    [ProtoMember(2, Name = @"startPrice")]
    public ulong StartPrice
    {
      // Example: an unset StartPrice reads as 0 with ShouldSerializeStartPrice false. Setting it
      // to 0 keeps the reading at 0 but makes the field go out on the wire.
      get => __pbn__StartPrice ?? default(ulong);
      set => __pbn__StartPrice = value;
    }
    public bool ShouldSerializeStartPrice() => __pbn__StartPrice != null;
    public void ResetStartPrice() => __pbn__StartPrice = null;

    private ulong? __pbn__StartTimestamp;
    [ProtoMember(3, Name = @"startTimestamp")]
    public ulong StartTimestamp
    {
      get => __pbn__StartTimestamp ?? default(ulong);
      set => __pbn__StartTimestamp = value;
    }
    public bool ShouldSerializeStartTimestamp() => __pbn__StartTimestamp != null;
    public void ResetStartTimestamp() => __pbn__StartTimestamp = null;

    private ulong? __pbn__NextRenkoBidPrice;
    [ProtoMember(5, Name = @"nextRenkoBidPrice")]
    public ulong NextRenkoBidPrice
    {
      // Same nullable pattern as StartPrice. ResetNextRenkoBidPrice clears it back to unset, so
      // tag 5 is no longer written.
      get => __pbn__NextRenkoBidPrice ?? default(ulong);
      set => __pbn__NextRenkoBidPrice = value;
    }
    public bool ShouldSerializeNextRenkoBidPrice() => __pbn__NextRenkoBidPrice != null;
    public void ResetNextRenkoBidPrice() => __pbn__NextRenkoBidPrice = null;

    private string __pbn__ErrorCode;
    [ProtoMember(6, Name = @"errorCode")]
    [DefaultValue("")]
    public string ErrorCode
    {
      // Null and unset both read as an empty string and both leave tag 6 unsent.
      get => __pbn__ErrorCode ?? "";
      set => __pbn__ErrorCode = value;
    }
    public bool ShouldSerializeErrorCode() => __pbn__ErrorCode != null;
    public void ResetErrorCode() => __pbn__ErrorCode = null;

    /// <summary>
    /// Required, so tag 7 is written whether it is true or false.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name = @"hasMore")]
    public bool HasMore { get; set; }

    /// <summary>
    /// StartTimestamp goes through TimestampProperty while the two prices use Property. Each
    /// optional value is passed with its set flag, and the list goes through ListProperty.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.ErrorCode, this.ShouldSerializeErrorCode(), nameof(this.ErrorCode))
        .Property(this.HasMore, nameof(this.HasMore))
        .Property(this.NextRenkoBidPrice, this.ShouldSerializeNextRenkoBidPrice(), nameof(this.NextRenkoBidPrice))
        .ListProperty(this.Renkobid, nameof(this.Renkobid))
        .Property(this.StartPrice, this.ShouldSerializeStartPrice(), nameof(this.StartPrice))
        .TimestampProperty(this.StartTimestamp, this.ShouldSerializeStartTimestamp(), nameof(this.StartTimestamp));

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
