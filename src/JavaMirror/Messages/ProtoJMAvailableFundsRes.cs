/*
 * Builds the protobuf-net available-funds reply: a required FreeMargin plus optional unrealized
 * performance and management fees, MoneyDigits and a non-withdrawable bonus, all stored as
 * integers. Each optional member pairs a nullable backing field with ShouldSerialize and Reset
 * methods, which protobuf-net checks so that only explicitly assigned values reach the wire.
 * PayloadType defaults to JM_AVAILABLE_FUNDS_RES and IHasPayloadType surfaces it as a uint. Log
 * reports the fields in alphabetical order rather than tag order and hands the builder each
 * optional value's presence flag.
 */
using global::ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("FreeMargin:{FreeMargin};MoneyDigits:{MoneyDigits};NonWithdrawableBonus:{NonWithdrawableBonus};PayloadType:{PayloadType};UnrealizedManagementFee:{UnrealizedManagementFee};UnrealizedPerformanceFee:{UnrealizedPerformanceFee}")]
    public class ProtoJMAvailableFundsRes : ILoggableProtoObject,global::ProtoBuf.IExtensible, IHasPayloadType, IProtoMoneyDigits
    {
        /// <summary>
        /// Stores unrecognised tags from incoming data so they are written back if the message is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        /// <summary>
        /// Stays null until assigned. The getter falls back to JM_AVAILABLE_FUNDS_RES, but tag 1 is
        /// emitted only after a value has been set.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_AVAILABLE_FUNDS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_AVAILABLE_FUNDS_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        /// <summary>
        /// Required, so it is written even when it is zero, unlike the optional members below.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"freeMargin")]
        public long FreeMargin { get; set; }
        
        [ProtoMember(3, IsRequired = false, Name=@"unrealizedPerformanceFee")]
        public long UnrealizedPerformanceFee
        {
            get => __pbn__UnrealizedPerformanceFee ?? default(long);
            set => __pbn__UnrealizedPerformanceFee = value;
        }
        
        /// <summary>
        /// Worked case: a reply with only FreeMargin = 1000 assigned has this check and the other
        /// presence checks all false. Only tag 2 is written, and a reader sees 0 for each fee, for
        /// MoneyDigits and for the bonus.
        /// </summary>
        public bool ShouldSerializeUnrealizedPerformanceFee() => __pbn__UnrealizedPerformanceFee != null;
        public void ResetUnrealizedPerformanceFee() => __pbn__UnrealizedPerformanceFee = default(long?);
        private long? __pbn__UnrealizedPerformanceFee;
        
        [ProtoMember(4, IsRequired = false, Name=@"unrealizedManagementFee")]
        public long UnrealizedManagementFee
        {
            get => __pbn__UnrealizedManagementFee ?? default(long);
            set => __pbn__UnrealizedManagementFee = value;
        }
        
        public bool ShouldSerializeUnrealizedManagementFee() => __pbn__UnrealizedManagementFee != null;
        public void ResetUnrealizedManagementFee() => __pbn__UnrealizedManagementFee = default(long?);
        private long? __pbn__UnrealizedManagementFee;
        [ProtoMember(5, IsRequired = false, Name=@"moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
        
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = default(uint?);
        private uint? __pbn__MoneyDigits;
        [ProtoMember(6, IsRequired = false, Name=@"nonWithdrawableBonus")]
        public long NonWithdrawableBonus
        {
            get => __pbn__NonWithdrawableBonus ?? default(long);
            set => __pbn__NonWithdrawableBonus = value;
        }
        
        public bool ShouldSerializeNonWithdrawableBonus() => __pbn__NonWithdrawableBonus != null;
        public void ResetNonWithdrawableBonus() => __pbn__NonWithdrawableBonus = default(long?);
        private long? __pbn__NonWithdrawableBonus;
        /// <summary>
        /// Implemented explicitly, so it can only be called through an ILoggableProtoObject
        /// reference. FreeMargin is logged without a presence flag because it is required.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(FreeMargin, nameof(FreeMargin))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(NonWithdrawableBonus, ShouldSerializeNonWithdrawableBonus(), nameof(NonWithdrawableBonus))
                .Property(UnrealizedManagementFee, ShouldSerializeUnrealizedManagementFee(), nameof(UnrealizedManagementFee))
                .Property(UnrealizedPerformanceFee, ShouldSerializeUnrealizedPerformanceFee(), nameof(UnrealizedPerformanceFee));
        }

        /// <summary>
        /// Exposes the payload type as its underlying number, including the fallback value when it
        /// was never set.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
