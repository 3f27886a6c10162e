/*
 * Protobuf-net response holding a list of nested ProtoNewEquityThreshold entries. Each entry pairs
 * a required trader id and threshold amount with an optional money digits count. Both the outer
 * message and each entry can log themselves: the outer Log hands the whole list to ListProperty,
 * while each entry logs its own fields, with a presence flag for the optional one. The payload
 * type follows the same nullable-with-default pattern as the other messages.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Threshold:{Threshold}")]
    public class ProtoGetNewEquityThresholdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Nested entry type, written as an embedded message under tag 2 of the outer response.
        /// </summary>
        [ProtoContract]
        [DebuggerDisplay("EquityThreshold:{EquityThreshold};MoneyDigits:{MoneyDigits};TraderId:{TraderId}")]
        public class ProtoNewEquityThreshold : IExtensible, ILoggableProtoObject
        {
            [ProtoMember(1, IsRequired = true, Name = @"traderId")]
            public long TraderId { get; set; }

            [ProtoMember(2, IsRequired = true, Name = @"equityThreshold")]
            public long EquityThreshold { get; set; }

            [ProtoMember(3, Name = @"moneyDigits")]
            public uint MoneyDigits
            {
                get => __pbn__MoneyDigits ?? default;
                set => __pbn__MoneyDigits = value;
            }

            /// <summary>
            /// Unset MoneyDigits reads 0 and is skipped. Setting it to 0 makes this true and writes
            /// the zero.
            /// </summary>
            public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
            public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
            private uint? __pbn__MoneyDigits;

            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Explicit interface implementation, so it can be reached only through
            /// ILoggableProtoObject. The optional MoneyDigits is passed with its presence flag.
            /// </summary>
            void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            {
                builder
                    .Property(EquityThreshold, nameof(EquityThreshold))
                    .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                    .Property(TraderId, nameof(TraderId))
                    ;
            }
        }

        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_NEW_EQUITY_THRESHOLD_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_NEW_EQUITY_THRESHOLD_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Getter-only and created at construction, so it is never null. protobuf-net adds decoded
        /// entries to this same instance, so callers add to it rather than replace it. An empty
        /// list writes no tag 2 entries.
        /// </summary>
        [ProtoMember(2, Name = @"threshold")]
        public List<ProtoNewEquityThreshold> Threshold { get; } = new List<ProtoNewEquityThreshold>();

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Passes the repeated field to ListProperty as a whole list rather than entry by entry.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(Threshold, nameof(Threshold))
                ;
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
