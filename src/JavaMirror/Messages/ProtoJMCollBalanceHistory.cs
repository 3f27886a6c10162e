/*
 * Defines a collateral balance history entry: a required long timestamp and four optional long
 * amounts. Each amount lives in a nullable field. Its getter reads 0 when unset, its
 * ShouldSerialize method reports presence so protobuf-net omits absent fields, and its Reset
 * method returns it to unset. Log is public here and, unlike ProtoJMLogRecord, passes the
 * timestamp through the plain Property overload rather than TimestampProperty.
 */
using ProtoBuf;





namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    public class ProtoJMCollBalanceHistory : IExtensible, Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds unknown fields met while decoding so they are kept on re-encode.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        private long? __pbn__TeldalioRoyalties;
        [ProtoMember(2, Name = @"teldalioRoyalties")]
        public long TeldalioRoyalties {
            // Reads 0 when unset, so a zero amount and a missing one look alike unless
            // ShouldSerializeTeldalioRoyalties is checked.
            get => __pbn__TeldalioRoyalties ?? default(long);
            set => __pbn__TeldalioRoyalties = value;
        }
        public bool ShouldSerializeTeldalioRoyalties() => __pbn__TeldalioRoyalties != null;
        public void ResetTeldalioRoyalties() => __pbn__TeldalioRoyalties = null;
        private long? __pbn__FollowerOuterWithdraw;
        [ProtoMember(3, Name = @"followerOuterWithdraw")]
        public long FollowerOuterWithdraw {
            get => __pbn__FollowerOuterWithdraw ?? default(long);
            set => __pbn__FollowerOuterWithdraw = value;
        }
        public bool ShouldSerializeFollowerOuterWithdraw() => __pbn__FollowerOuterWithdraw != null;
        public void ResetFollowerOuterWithdraw() => __pbn__FollowerOuterWithdraw = null;
        private long? __pbn__ProviderInnerDeposit;
        [ProtoMember(4, Name = @"providerInnerDeposit")]
        public long ProviderInnerDeposit {
            get => __pbn__ProviderInnerDeposit ?? default(long);
            set => __pbn__ProviderInnerDeposit = value;
        }
        public bool ShouldSerializeProviderInnerDeposit() => __pbn__ProviderInnerDeposit != null;
        public void ResetProviderInnerDeposit() => __pbn__ProviderInnerDeposit = null;
        private long? __pbn__BrokerCollateralDeposit;
        [ProtoMember(5, Name = @"brokerCollateralDeposit")]
        public long BrokerCollateralDeposit {
            get => __pbn__BrokerCollateralDeposit ?? default(long);
            set => __pbn__BrokerCollateralDeposit = value;
        }
        public bool ShouldSerializeBrokerCollateralDeposit() => __pbn__BrokerCollateralDeposit != null;
        /// <summary>
        /// Calling Reset, rather than assigning 0, is what drops the field from serialized output.
        /// </summary>
        public void ResetBrokerCollateralDeposit() => __pbn__BrokerCollateralDeposit = null;

        public void Log(Common.IProtoLogBuilder protoLogger)
        {
            // Properties are logged in alphabetical order, not field-number order; each optional
            // amount carries its presence flag, and the required Timestamp does not.
            protoLogger.Property(BrokerCollateralDeposit, ShouldSerializeBrokerCollateralDeposit(), "BrokerCollateralDeposit").Property(FollowerOuterWithdraw, ShouldSerializeFollowerOuterWithdraw(), "FollowerOuterWithdraw").Property(ProviderInnerDeposit, ShouldSerializeProviderInnerDeposit(), "ProviderInnerDeposit").Property(TeldalioRoyalties, ShouldSerializeTeldalioRoyalties(), "TeldalioRoyalties").Property(Timestamp, "Timestamp");
        }
    }
}
