/*
 * Describes one offset against a deal as a protobuf-net message. DealId and Volume are required.
 * Stake, ExecutionTimestamp and ExecutionPrice are optional nullable fields with
 * ShouldSerialize/Reset pairs, and Log reports each optional value together with its presence
 * flag.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay(
        "DealId:{DealId};ExecutionPrice:{ExecutionPrice};ExecutionTimestamp:{ExecutionTimestamp};" +
        "Stake:{Stake};Volume:{Volume}")]
    public class ProtoDealOffset : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dealId")]
        public long DealId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"volume")]
        public long Volume { get; set; }

        /// <summary>
        /// Both an unset stake and an explicit 0 read as 0. Only ShouldSerializeStake tells them
        /// apart.
        /// </summary>
        private ulong? __pbn__Stake;

        [global::ProtoBuf.ProtoMember(3, Name = @"stake")]
        public ulong Stake
        {
            get => __pbn__Stake ?? 0;
            set => __pbn__Stake = value;
        }

        public bool ShouldSerializeStake() => __pbn__Stake != null;

        public void ResetStake() => __pbn__Stake = null;

        /// <summary>
        /// The timestamp is optional here, while it is required on ProtoLightOffsetDeal. A 0 read
        /// from ExecutionTimestamp may therefore mean absent, so check
        /// ShouldSerializeExecutionTimestamp first.
        /// </summary>
        private long? __pbn__ExecutionTimestamp;

        [global::ProtoBuf.ProtoMember(4, Name = @"executionTimestamp")]
        public long ExecutionTimestamp
        {
            get => __pbn__ExecutionTimestamp ?? 0;
            set => __pbn__ExecutionTimestamp = value;
        }

        public bool ShouldSerializeExecutionTimestamp() => __pbn__ExecutionTimestamp != null;

        public void ResetExecutionTimestamp() => __pbn__ExecutionTimestamp = null;

        private double? __pbn__ExecutionPrice;

        [global::ProtoBuf.ProtoMember(5, Name = @"executionPrice")]
        public double ExecutionPrice
        {
            get => __pbn__ExecutionPrice ?? 0D;
            set => __pbn__ExecutionPrice = value;
        }

        public bool ShouldSerializeExecutionPrice() => __pbn__ExecutionPrice != null;

        public void ResetExecutionPrice() => __pbn__ExecutionPrice = null;

        /// <summary>
        /// Uses the TimestampProperty overload that takes a presence flag, because the timestamp
        /// may be missing. The required DealId and Volume are passed without flags.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder
                .Property(DealId, nameof(DealId))
                .Property(ExecutionPrice, ShouldSerializeExecutionPrice(), nameof(ExecutionPrice))
                .TimestampProperty(ExecutionTimestamp, ShouldSerializeExecutionTimestamp(), nameof(ExecutionTimestamp))
                .Property(Stake, ShouldSerializeStake(), nameof(Stake))
                .Property(Volume, nameof(Volume));

    }
}
