/*
 * Request for tick data of one quote type between two timestamps, optionally narrowed by symbol id
 * and capped by a row count. Optional fields keep their values in nullable or null-able backing
 * fields, and each has a ShouldSerialize/Reset pair so protobuf-net emits only the fields that
 * were assigned. SetFrom and SetTo implement IRangeable<DateTime>, so generic range code can fill
 * the two timestamps from DateTime values. The logging hook passes each optional field's presence
 * flag, so an unset value can be told apart from a zero.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("FromTimestamp:{FromTimestamp};MaxRows:{MaxRows};PayloadType:{PayloadType};Symbol:{Symbol};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp};Type:{Type}")]
    public class ProtoGetTickDataReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IRangeable<DateTime>
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means unset: Symbol then reads as an empty string but is not written, whereas an
        /// explicitly assigned "" makes ShouldSerializeSymbol true and is sent.
        /// </summary>
        private string __pbn__Symbol;
        private long? __pbn__SymbolId;
        private int? __pbn__MaxRows;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKDATA_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_GET_TICKDATA_REQ;
            }
            set => 
                this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => 
            this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }

        /// <summary>
        /// Obsolete only warns callers at compile time; field 2 stays in the contract and is still
        /// read and written.
        /// </summary>
        [Obsolete, ProtoMember(2, Name="symbol"), DefaultValue("")]
        public string Symbol
        {
            get => 
                this.__pbn__Symbol ?? "";
            set => 
                this.__pbn__Symbol = value;
        }

        public bool ShouldSerializeSymbol() => 
            this.__pbn__Symbol != null;

        public void ResetSymbol()
        {
            this.__pbn__Symbol = null;
        }

        /// <summary>
        /// Required, with an initializer of BID, so a request built without setting Type asks for
        /// BID and field 3 is always written.
        /// </summary>
        [ProtoMember(3, Name="type", IsRequired=true)]
        public ProtoQuoteType Type { get; set; } = ProtoQuoteType.BID;

        /// <summary>
        /// Required and written even when 0; SetFrom fills it from a DateTime.
        /// </summary>
        [ProtoMember(4, Name="fromTimestamp", IsRequired=true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(5, Name="toTimestamp", IsRequired=true)]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// Reads 0 when unset, so an explicit 0 and no value look the same through the getter; only
        /// ShouldSerializeSymbolId tells them apart.
        /// </summary>
        [ProtoMember(6, Name="symbolId")]
        public long SymbolId
        {
            get => 
                this.__pbn__SymbolId ?? 0;
            set => 
                this.__pbn__SymbolId = new long?(value);
        }

        public bool ShouldSerializeSymbolId() => 
            this.__pbn__SymbolId != null;

        public void ResetSymbolId()
        {
            this.__pbn__SymbolId = null;
        }

        /// <summary>
        /// Optional row cap; like SymbolId, it returns 0 when unset and is omitted unless assigned.
        /// </summary>
        [ProtoMember(7, Name="maxRows")]
        public int MaxRows
        {
            get => 
                this.__pbn__MaxRows ?? 0;
            set => 
                this.__pbn__MaxRows = new int?(value);
        }

        public bool ShouldSerializeMaxRows() => 
            this.__pbn__MaxRows != null;

        public void ResetMaxRows()
        {
            this.__pbn__MaxRows = null;
        }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Optional fields pass their ShouldSerialize flag beside the value, while the required
            // ones, including both timestamps through TimestampProperty, are logged
            // unconditionally.
            builder.TimestampProperty(this.FromTimestamp, "FromTimestamp").Property<int>(this.MaxRows, this.ShouldSerializeMaxRows(), "MaxRows").Property<string>(this.Symbol, this.ShouldSerializeSymbol(), "Symbol").Property<long>(this.SymbolId, this.ShouldSerializeSymbolId(), "SymbolId").TimestampProperty(this.ToTimestamp, "ToTimestamp").Property<ProtoQuoteType>(this.Type, "Type");
        }

        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);

        /// <summary>
        /// Converts through UnixTimeFormatHelper.GetTotalMillisecondsFrom1970 and overwrites
        /// FromTimestamp; nothing checks the result against ToTimestamp.
        /// </summary>
        public void SetFrom(DateTime value)
        {
            this.FromTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }

        /// <summary>
        /// Same conversion for the upper bound; callers may set either end first.
        /// </summary>
        public void SetTo(DateTime value)
        {
            this.ToTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }
    }
}
