/*
 * Defines protobuf-net message contracts for server requests and responses that delete and update
 * price streams, create or change dynamic leverage and GSL schedules, update withdrawals and
 * request trader first-deposit lists. Each top-level message keeps its payload type in a nullable
 * field. The getter falls back to that message's own enum value, so a new instance reports the
 * right type without being set, but protobuf-net writes the field only after it is assigned or
 * read. Each message exposes that type as a uint through IHasPayloadType, and most also write
 * their fields to an IProtoLogBuilder. Fields the contract doesn't declare are kept in
 * per-instance extension data, and the warnings turned off here are turned back on at the end.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    /// <summary>
    /// Delete request for a price stream, carrying only the stream id besides the payload type;
    /// DebuggerDisplay only changes how the debugger shows an instance.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PriceStreamId:{PriceStreamId}")]
    public class ProtoDeletePriceStreamReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    /// <summary>
    /// Holds wire fields this contract doesn't declare; it stays null until protobuf-net asks for
    /// it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Extensible.GetExtensionObject works on the field by reference, so a newly created extension
    /// object is stored on this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Null means the payload type was never set or read; the getter then reports
    /// PROTO_PRICE_STREAM_DELETE_REQ, the same value the DefaultValue attribute names.
    /// </summary>
    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_DELETE_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_DELETE_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize&lt;Name&gt; by convention, so field 1 is written only
    /// after an explicit set or a read. A new instance sends no payload type but still reports its
    /// default.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// Clearing the backing field puts the property back on its fallback value and leaves field 1
    /// out of the next write.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net write field 2 even when the id is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"priceStreamId", IsRequired = true)]
    public long PriceStreamId { get; set; }
    /// <summary>
    /// Explicit implementation, so Log is reachable only through an ILoggableProtoObject reference;
    /// only the id is logged, not the payload type.
    /// </summary>
    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(PriceStreamId, nameof(PriceStreamId));

        /// <summary>
        /// The checked cast throws OverflowException if the enum value doesn't fit in uint, for
        /// example a negative value, instead of wrapping to a large number.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Same layout as the delete request, with PROTO_PRICE_STREAM_DELETE_RES as the fallback
    /// payload type and the stream id echoed back.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PriceStreamId:{PriceStreamId}")]
    public class ProtoDeletePriceStreamRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_DELETE_RES)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      // For example, a response built with new and never touched reports
      // PROTO_PRICE_STREAM_DELETE_RES here, while ShouldSerializePayloadType returns false.
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_DELETE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"priceStreamId", IsRequired = true)]
    public long PriceStreamId { get; set; }
    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(PriceStreamId, nameof(PriceStreamId));

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Update request for a price stream. Its id and name are always written, the description is
    /// optional, and a repeated list of per-symbol changes follows.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUpdatePriceStreamReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_UPDATE_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_UPDATE_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"priceStreamId", IsRequired = true)]
    public long PriceStreamId { get; set; }

    /// <summary>
    /// Required string with no null fallback, unlike Description, so Name stays null until it is
    /// set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"name", IsRequired = true)]
    public string Name { get; set; }

    /// <summary>
    /// A null backing field means the description is absent on the wire, and the getter turns that
    /// into an empty string. ShouldSerializeDescription still tells an explicit "" apart from
    /// absent.
    /// </summary>
    private string __pbn__Description;
    [global::ProtoBuf.ProtoMember(4, Name = @"description")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get => __pbn__Description ?? "";
      set => __pbn__Description = value;
    }
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    public void ResetDescription() => __pbn__Description = null;

    /// <summary>
    /// Get-only list created with the instance. protobuf-net adds each field 5 entry to it when
    /// reading, and callers fill it with Add. An empty list writes no field 5 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"updateSymbol")]
    public global::System.Collections.Generic.List<ProtoUpdatePriceStreamSymbol> UpdateSymbol { get; } = new global::System.Collections.Generic.List<ProtoUpdatePriceStreamSymbol>();

        /// <summary>
        /// Same checked conversion as in the other messages, so an enum value outside the uint
        /// range throws.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Public implicit implementation, so Log can be called on the class directly. An unset
        /// Description is logged as its "" fallback, and the whole symbol list is passed with
        /// ListPropertyOptions.LogAll.
        /// </summary>
        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
          => protoLogger
            .Property(PriceStreamId, nameof(PriceStreamId))
            .Property(Name, nameof(Name))
            .Property(Description, nameof(Description))
            .ListProperty(UpdateSymbol, nameof(UpdateSymbol), global::Core.Protobuf.Common.ListPropertyOptions.LogAll);

      /// <summary>
      /// One entry of UpdateSymbol: which symbol changes, the CRUD operation, optional bid and ask
      /// markups, and a flag saying whether the markups are relative. It has no payload type of its
      /// own.
      /// </summary>
      [global::ProtoBuf.ProtoContract()]
      [global::System.Diagnostics.DebuggerDisplay("AskMarkup:{AskMarkup};BidMarkup:{BidMarkup};MarkupIsRelative:{MarkupIsRelative};Operation:{Operation};SymbolId:{SymbolId}")]
      public class ProtoUpdatePriceStreamSymbol : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject
      {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Wire field numbers set the encoding, not declaration order: operation is field 4 though
        /// it is declared first, and symbolId is field 1. New instances start at PROTO_CREATE, and
        /// the required operation is always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [global::ProtoBuf.ProtoMember(1, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// The nullable backing field separates an unset markup from an explicit 0. The getter
        /// returns 0 in both cases, so ShouldSerializeBidMarkup is how to check presence.
        /// </summary>
        private int? __pbn__BidMarkup;
        [global::ProtoBuf.ProtoMember(2, Name = @"bidMarkup")]
        public int BidMarkup
        {
          get => __pbn__BidMarkup ?? default;
          set => __pbn__BidMarkup = value;
        }
        public bool ShouldSerializeBidMarkup() => __pbn__BidMarkup != null;
        public void ResetBidMarkup() => __pbn__BidMarkup = null;

        /// <summary>
        /// Same optional pattern as BidMarkup, under wire field 3.
        /// </summary>
        private int? __pbn__AskMarkup;
        [global::ProtoBuf.ProtoMember(3, Name = @"askMarkup")]
        public int AskMarkup
        {
          get => __pbn__AskMarkup ?? default;
          set => __pbn__AskMarkup = value;
        }
        public bool ShouldSerializeAskMarkup() => __pbn__AskMarkup != null;
        public void ResetAskMarkup() => __pbn__AskMarkup = null;

        /// <summary>
        /// Optional flag on field 5; it reads false both when unset and when set to false.
        /// </summary>
        private bool? __pbn__MarkupIsRelative;
        [global::ProtoBuf.ProtoMember(5, Name = @"markupIsRelative")]
        public bool MarkupIsRelative
        {
          get => __pbn__MarkupIsRelative ?? default;
          set => __pbn__MarkupIsRelative = value;
        }
        public bool ShouldSerializeMarkupIsRelative() => __pbn__MarkupIsRelative != null;
        public void ResetMarkupIsRelative() => __pbn__MarkupIsRelative = null;

        /// <summary>
        /// The markups and the relative flag go to the builder with their ShouldSerialize results,
        /// so it gets both the value and whether it was set. An unset AskMarkup, for example,
        /// arrives as 0 with false. The required Operation and SymbolId are passed without a flag.
        /// </summary>
        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
          => builder
            .Property(AskMarkup, ShouldSerializeAskMarkup(), nameof(AskMarkup))
            .Property(BidMarkup, ShouldSerializeBidMarkup(), nameof(BidMarkup))
            .Property(MarkupIsRelative, ShouldSerializeMarkupIsRelative(), nameof(MarkupIsRelative))
            .Property(Operation, nameof(Operation))
            .Property(SymbolId, nameof(SymbolId));
      }
    }

    /// <summary>
    /// Update response; like the delete response it carries only the stream id and a payload type
    /// that falls back to PROTO_PRICE_STREAM_UPDATE_RES.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PriceStreamId:{PriceStreamId}")]
    public class ProtoUpdatePriceStreamRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_UPDATE_RES)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_PRICE_STREAM_UPDATE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;


    [global::ProtoBuf.ProtoMember(2, Name = @"priceStreamId", IsRequired = true)]
    public long PriceStreamId { get; set; }


    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(PriceStreamId, nameof(PriceStreamId));

    /// <summary>
    /// Checked conversion as in the other messages; an out-of-range enum value throws instead of
    /// wrapping.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Create, update or delete request for a dynamic leverage. Its operation, PROTO_CREATE on new
    /// instances, and the full ProtoDynamicLeverage message are both required on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Leverage:{Leverage};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudDynamicLeverageReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_DYNAMIC_LEVERAGE_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_DYNAMIC_LEVERAGE_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    /// <summary>
    /// Nested message that stays null until it is assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"leverage", IsRequired = true)]
    public ProtoDynamicLeverage Leverage { get; set; }
    /// <summary>
    /// The leverage is logged as a whole object, before the operation.
    /// </summary>
    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(Leverage, nameof(Leverage))
        .Property(Operation, nameof(Operation));

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Response to the dynamic leverage request. It returns the operation and only the id of the
    /// affected leverage, not the whole object.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("LeverageId:{LeverageId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudDynamicLeverageRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_DYNAMIC_LEVERAGE_RES)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_DYNAMIC_LEVERAGE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMember(3, Name = @"leverageId", IsRequired = true)]
    public long LeverageId { get; set; }

    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(LeverageId, nameof(LeverageId))
        .Property(Operation, nameof(Operation));

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// GSL schedule version of the dynamic leverage request. A required ProtoGSLSchedule message
    /// goes in field 3, and the payload type falls back to PROTO_CRUD_GSL_SCHEDULE_REQ.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCrudGSLScheduleReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_GSL_SCHEDULE_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_GSL_SCHEDULE_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMember(3, Name = @"schedule", IsRequired = true)]
    public ProtoGSLSchedule Schedule { get; set; }

    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    /// <summary>
    /// Public implementation, as in the price stream update request; the schedule is logged before
    /// the operation.
    /// </summary>
    public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
      => protoLogger
        .Property(Schedule, nameof(Schedule))
        .Property(Operation, nameof(Operation));
  }

    /// <summary>
    /// Response that returns the operation and the id of the affected schedule.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};ScheduleId:{ScheduleId}")]
    public class ProtoCrudGSLScheduleRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject,
        global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_GSL_SCHEDULE_RES)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_CRUD_GSL_SCHEDULE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMember(3, Name = @"scheduleId", IsRequired = true)]
    public long ScheduleId { get; set; }
    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder
        .Property(Operation, nameof(Operation))
        .Property(ScheduleId, nameof(ScheduleId));


    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Request to change a withdrawal. Its ulong id and new ProtoRequestStatus are required; a
    /// broker comment and an assignee id are optional.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUpdateWithdrawReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_UPDATE_WITHDRAW_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_UPDATE_WITHDRAW_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"id", IsRequired = true)]
    public ulong Id { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"status", IsRequired = true)]
    public Core.Protobuf.Server.Common.ProtoRequestStatus Status { get; set; }

    /// <summary>
    /// Same null-to-empty pattern as Description in the price stream update request.
    /// </summary>
    private string __pbn__BrokerComment;
    [global::ProtoBuf.ProtoMember(4, Name = @"brokerComment")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerComment
    {
      get => __pbn__BrokerComment ?? "";
      set => __pbn__BrokerComment = value;
    }
    public bool ShouldSerializeBrokerComment() => __pbn__BrokerComment != null;
    public void ResetBrokerComment() => __pbn__BrokerComment = null;

    /// <summary>
    /// Optional ulong that reads 0 when unset, so ShouldSerializeAssignedTo is the only way to tell
    /// unset from an explicit 0.
    /// </summary>
    private ulong? __pbn__AssignedTo;
    [global::ProtoBuf.ProtoMember(5, Name = @"assignedTo")]
    public ulong AssignedTo
    {
      get => __pbn__AssignedTo ?? default;
      set => __pbn__AssignedTo = value;
    }
    public bool ShouldSerializeAssignedTo() => __pbn__AssignedTo != null;
    public void ResetAssignedTo() => __pbn__AssignedTo = null;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// The optional AssignedTo and BrokerComment go to the builder with their presence flags;
        /// the required Id and Status go without one.
        /// </summary>
        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
          => protoLogger
            .Property(AssignedTo, ShouldSerializeAssignedTo(), nameof(AssignedTo))
            .Property(Id, nameof(Id))
            .Property(Status, nameof(Status))
            .Property(BrokerComment, ShouldSerializeBrokerComment(), nameof(BrokerComment));
    }

    /// <summary>
    /// Withdraw update response that carries only its payload type, which falls back to
    /// PROTO_UPDATE_WITHDRAW_RES.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUpdateWithdrawRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_UPDATE_WITHDRAW_RES)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_UPDATE_WITHDRAW_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Empty body: Log writes nothing, since the message has no fields besides its payload
        /// type.
        /// </summary>
        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
        }

    }

    /// <summary>
    /// Request with no fields besides payload type PROTO_GET_TRADER_FIRST_DEPOSIT_REQ. Unlike the
    /// other messages, it doesn't implement ILoggableProtoObject.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetTraderFirstDepositListReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
    {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::System.Nullable<Core.Protobuf.Server.Common.ProtoCSPayloadType> __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_GET_TRADER_FIRST_DEPOSIT_REQ)]
    public Core.Protobuf.Server.Common.ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? Core.Protobuf.Server.Common.ProtoCSPayloadType.PROTO_GET_TRADER_FIRST_DEPOSIT_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Checked conversion as in the other messages; an out-of-range enum value throws.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
