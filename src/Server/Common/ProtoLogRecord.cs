/*
 * Protobuf contract for one log record, tying a record type, subsystem and message type to
 * optional trader, manager, group, order and position ids and an optional message text. Each
 * optional field keeps a nullable backing value, so protobuf-net writes its tag only when
 * ShouldSerialize reports it set, and Reset clears it again. Tags 7 and 12 are not mapped; if an
 * incoming message carries them, protobuf-net keeps them through the IExtensible extension object.
 * GetCreationStamp satisfies IStampable<DateTime> by converting CreateTimestamp, and Log lists
 * every property with presence flags for the optional ones.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoLogRecord : IExtensible, IStampable<DateTime>, ILoggableProtoObject, IHasTraderId
  {
    private IExtension __pbn__extensionData;
    /// <summary>
    /// These nullable fields separate absent from zero. TraderId reads 0 when unset, but only an
    /// assigned value, 0 included, makes ShouldSerializeTraderId true; after that, only
    /// ResetTraderId makes it absent again.
    /// </summary>
    private long? __pbn__TraderId;
    private long? __pbn__ManagerId;
    private long? __pbn__GroupId;
    private string __pbn__MessageString;
    private long? __pbn__OrderId;
    private long? __pbn__PositionId;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "logRecordId", IsRequired = true)]
    public long LogRecordId { get; set; }

    /// <summary>
    /// RecordType and Subsystem start at REQUEST and SERVER, and because they are required they are
    /// written even if never assigned.
    /// </summary>
    [ProtoMember(2, Name = "recordType", IsRequired = true)]
    public ProtoLogRecordType RecordType { get; set; } = ProtoLogRecordType.REQUEST;

    [ProtoMember(3, Name = "createTimestamp", IsRequired = true)]
    public long CreateTimestamp { get; set; }

    [ProtoMember(4, Name = "traderId", IsRequired = false)]
    public long TraderId
    {
      get => this.__pbn__TraderId ?? 0L;
      set => this.__pbn__TraderId = new long?(value);
    }

    public bool ShouldSerializeTraderId() => this.__pbn__TraderId.HasValue;

    public void ResetTraderId() => this.__pbn__TraderId = new long?();

    [ProtoMember(5, Name = "managerId", IsRequired = false)]
    public long ManagerId
    {
      get => this.__pbn__ManagerId ?? 0L;
      set => this.__pbn__ManagerId = new long?(value);
    }

    public bool ShouldSerializeManagerId() => this.__pbn__ManagerId.HasValue;

    public void ResetManagerId() => this.__pbn__ManagerId = new long?();

    [ProtoMember(6, Name = "groupId", IsRequired = false)]
    public long GroupId
    {
      get => this.__pbn__GroupId ?? 0L;
      set => this.__pbn__GroupId = new long?(value);
    }

    public bool ShouldSerializeGroupId() => this.__pbn__GroupId.HasValue;

    public void ResetGroupId() => this.__pbn__GroupId = new long?();

    [ProtoMember(8, Name = "subsystem", IsRequired = true)]
    public ProtoSubsystemType Subsystem { get; set; } = ProtoSubsystemType.SERVER;

    [ProtoMember(9, Name = "messageType", IsRequired = true)]
    public string MessageType { get; set; }

    [ProtoMember(10, Name = "messageString", IsRequired = false)]
    [DefaultValue("")]
    public string MessageString
    {
      // Returns an empty string when unset, so callers never see null; assigning null through the
      // setter makes the field absent again, while assigning an empty string keeps it present.
      get => this.__pbn__MessageString ?? "";
      set => this.__pbn__MessageString = value;
    }

    public bool ShouldSerializeMessageString() => this.__pbn__MessageString != null;

    public void ResetMessageString() => this.__pbn__MessageString = null;

    [ProtoMember(11, Name = "orderId", IsRequired = false)]
    public long OrderId
    {
      get => this.__pbn__OrderId ?? 0L;
      set => this.__pbn__OrderId = new long?(value);
    }

    public bool ShouldSerializeOrderId() => this.__pbn__OrderId.HasValue;

    public void ResetOrderId() => this.__pbn__OrderId = new long?();

    [ProtoMember(13, Name = "positionId", IsRequired = false)]
    public long PositionId
    {
      get => this.__pbn__PositionId ?? 0L;
      set => this.__pbn__PositionId = new long?(value);
    }

    public bool ShouldSerializePositionId() => this.__pbn__PositionId.HasValue;

    public void ResetPositionId() => this.__pbn__PositionId = new long?();

    public void Log(IProtoLogBuilder protoLogger)
    {
      // Properties are logged alphabetically, and the optional ids and MessageString are passed
      // with their ShouldSerialize results.
      protoLogger
        .Property(this.CreateTimestamp, nameof(this.CreateTimestamp))
        .Property(this.GroupId, ShouldSerializeGroupId(), nameof(this.GroupId))
        .Property(this.LogRecordId, nameof(this.LogRecordId))
        .Property(this.ManagerId, ShouldSerializeManagerId(), nameof(this.ManagerId))
        .Property(this.MessageString, ShouldSerializeMessageString(), nameof(this.MessageString))
        .Property(this.MessageType, nameof(this.MessageType))
        .Property(this.OrderId, ShouldSerializeOrderId(), nameof(this.OrderId))
        .Property(this.PositionId, ShouldSerializePositionId(), nameof(this.PositionId))
        .Property(this.RecordType, nameof(this.RecordType))
        .Property(this.Subsystem, nameof(this.Subsystem))
        .Property(this.TraderId, ShouldSerializeTraderId(), nameof(this.TraderId));
    }

    /// <summary>
    /// Hands the raw CreateTimestamp long to UnixTimeFormatHelper.GetDateTimeFromMilliseconds; the
    /// stored value is not changed.
    /// </summary>
    public DateTime GetCreationStamp() => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(this.CreateTimestamp);
  }
}
