/*
 * Defines protobuf-net message contracts for server events and for by-id requests and responses.
 * The classes share no state. Each one reserves field 1 for a payloadType. When that field is
 * unset, it falls back to the enum member matching the class, and the body fields start at number
 * 2. Each class also exposes that payload type as a uint through IHasPayloadType. Each implements
 * ILoggableProtoObject, whose Log method hands the body fields, but never the payload type, to an
 * IProtoLogBuilder as a chain of Property or ListProperty calls.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Carries a schedule together with the CRUD operation applied to it. The other change events
    /// further down (asset, liquidity feed symbol, swap and dividend profile) repeat this same
    /// two-field shape.
    /// </summary>
    [ProtoContract]
    public class ProtoGSLScheduleChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields that match no ProtoMember, so they survive a read and a later write.
        /// Extensible.GetExtensionObject creates it only when asked with createIfMissing set to
        /// true; until then it stays null.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Field 1 is optional on the wire. Presence is tracked by the nullable backing field
        /// below, not by comparing against the DefaultValue.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GSL_SCHEDULE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            // With nothing assigned, the backing field is null and the getter returns
            // PROTO_GSL_SCHEDULE_CHANGED_EVENT. A receiver therefore sees the right type even when
            // the sender omitted field 1.
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_GSL_SCHEDULE_CHANGED_EVENT);
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net consults this ShouldSerialize method before writing field 1. An instance
        /// whose PayloadType was never set sends no payloadType at all, while assigning even the
        /// default value makes it be written.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// protobuf-net recognises this Reset method. Calling it returns the property to the unset
        /// state, so the getter falls back to the default and ShouldSerializePayloadType turns
        /// false again.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Casts the enum to its numeric code. The value comes from the public getter, so an unset
        /// field still yields the class's own payload type, never zero.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// IsRequired makes protobuf-net write the field on every serialization. A null Schedule is
        /// not replaced with an empty one by anything in this class.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"schedule")]
        public ProtoGSLSchedule Schedule { get; set; }

        /// <summary>
        /// The initializer means an instance whose Operation was never assigned reports
        /// PROTO_CREATE. Because the field is required, that value is still written out.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        /// <summary>
        /// Hands both body fields to the builder by name. PayloadType is left out, so log output
        /// holds only the message contents.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Schedule, nameof(this.Schedule))
                .Property(this.Operation, nameof(this.Operation));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Unlike the other events here, its only body field is optional.
    /// </summary>
    [ProtoContract]
    public class ProtoTraderPermissionLoseEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_PERMISSION_LOSE_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_TRADER_PERMISSION_LOSE_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Optional field 2. A nullable backing store lets "not sent" differ from an explicit zero.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"traderId")]
        public long TraderId
        {
            // Unset returns 0 with ShouldSerializeTraderId false, so field 2 is omitted. Assigning
            // 0 returns the same 0 but makes ShouldSerializeTraderId true, so 0 is written.
            get => __pbn__TraderId.GetValueOrDefault();
            set => __pbn__TraderId = value;
        }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        /// <summary>
        /// Clears the value back to unset, which drops field 2 from the next serialization.
        /// </summary>
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Uses the overload that also passes whether TraderId was set. The builder thus
            // receives the presence flag alongside the value instead of only the 0 an unset field
            // reads as.
            protoLogger
                .Property(this.TraderId, this.ShouldSerializeTraderId(), nameof(this.TraderId));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoWithdrawRequestChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_WITHDRAW_REQUEST_CHANGED_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Required, so field 2 is written on every serialization. No default instance is created,
        /// so Request stays null until assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"request")]
        public ProtoWithdrawRequest Request { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Request, nameof(this.Request));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoAssetChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ASSET_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_ASSET_CHANGED_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Required message field. Like Schedule above, it keeps whatever reference, including
        /// null, the caller assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"asset")]
        public ProtoAsset Asset { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Asset, nameof(this.Asset))
                .Property(this.Operation, nameof(this.Operation));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Formats the three properties in the debugger's view of an instance. It does not affect
    /// serialization or logging.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("LiquidityFeedSymbol:{LiquidityFeedSymbol};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoLiquidityFeedSymbolChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_SYMBOL_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_SYMBOL_CHANGED_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"liquidityFeedSymbol")]
        public ProtoLiquidityFeedSymbol LiquidityFeedSymbol { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        /// <summary>
        /// Explicit interface implementation, so this Log is reachable only through an
        /// ILoggableProtoObject reference and not through the class type.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(LiquidityFeedSymbol, nameof(LiquidityFeedSymbol))
                .Property(Operation, nameof(Operation));
        }

        /// <summary>
        /// Same cast as in the classes above, placed after Log. It likewise reports the default
        /// payload type when field 1 is unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};SwapAndDividendProfile:{SwapAndDividendProfile}")]
    public class ProtoSwapAndDividendProfileChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_CHANGED_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"swapAndDividendProfile")]
        public ProtoSwapAndDividendProfile SwapAndDividendProfile { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        /// <summary>
        /// Also an explicit implementation. It logs Operation before SwapAndDividendProfile, the
        /// reverse of their field numbers.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Operation, nameof(Operation))
                .Property(SwapAndDividendProfile, nameof(SwapAndDividendProfile));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("LiquidityFeedId:{LiquidityFeedId};PayloadType:{PayloadType}")]
    public class ProtoLiquidityFeedDisabledEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_DISABLED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_DISABLED_EVENT);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// A plain long with no nullable backing or ShouldSerialize method. Together with
        /// IsRequired, a never-assigned id is sent as 0 rather than omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"liquidityFeedId")]
        public long LiquidityFeedId { get; set; }

        /// <summary>
        /// The single id is the entire log payload.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(LiquidityFeedId, nameof(LiquidityFeedId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("LogRecordId:{LogRecordId};PayloadType:{PayloadType}")]
    public class ProtoLogRecordByIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LOG_RECORD_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_LOG_RECORD_BY_ID_REQ);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Same shape as LiquidityFeedId: required and non-nullable, so an unassigned request asks
        /// for record 0 on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"logRecordId")]
        public long LogRecordId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(LogRecordId, nameof(LogRecordId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoLogRecordByIdRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LOG_RECORD_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_LOG_RECORD_BY_ID_RES);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// The single required body field. Its contents are logged through the builder as one
        /// property.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"logRecord")]
        public ProtoLogRecord LogRecord { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.LogRecord, nameof(this.LogRecord));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoTraderByIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_TRADER_BY_ID_REQ);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Repeated field 2 backed by a settable array. The property starts null and protobuf-net
        /// writes one entry per element. It is not required, so an empty or null array leaves the
        /// field out.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"traderId")]
        public long[] TraderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Passes the array with ListPropertyOptions.None. How the builder renders each element
            // is left to the IProtoLogBuilder implementation.
            builder
                .ListProperty(TraderId, nameof(TraderId), ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Trader:{Trader}")]
    public class ProtoTraderByIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_TRADER_BY_ID_RES);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// A get-only list created up front, so it is never null. protobuf-net fills it by adding
        /// each decoded trader, and callers populate it with Add rather than by replacing it.
        /// </summary>
        [ProtoMember(2, Name = @"trader")]
        public List<ProtoTrader> Trader { get; } = new List<ProtoTrader>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Logs the trader collection with the same ListPropertyOptions.None used for the id
            // array in the request.
            builder
                .ListProperty(Trader, nameof(Trader), ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGroupByIdReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GROUP_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_GROUP_BY_ID_REQ);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Required and non-nullable, so an unassigned GroupId goes out as 0 rather than being
        /// omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "groupId")]
        public long GroupId { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Public Log, unlike the explicit implementations above, so it can also be called
            // directly on the class.
            protoLogger
                .Property(this.GroupId, nameof(this.GroupId));
        }
    }
}
namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGroupByIdRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GROUP_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_GROUP_BY_ID_RES);
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// The group is required on the wire but not created by default. A response built without
        /// assigning it carries a null Group.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "group")]
        public ProtoGroup Group { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Group, nameof(this.Group));
        }
    }
}
