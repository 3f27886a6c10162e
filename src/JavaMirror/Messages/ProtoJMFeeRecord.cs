/*
 * Defines a protobuf-net message for one fee record that links a follower id and a provider id. It
 * has five required fields, which are always written, and five optional ones whose presence is
 * tracked apart from their value. Each optional value sits in a nullable backing field. Its
 * property reads that field with a 0 or false fallback, its ShouldSerialize method reports
 * presence to the serializer and to Log, and its Reset method clears it again.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// DebuggerDisplay reads through the public getters, so an unset optional fee shows as 0 and
    /// looks the same as a fee explicitly set to 0; the ShouldSerialize methods tell them apart.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("CreateTimestamp:{CreateTimestamp};FollowerHasInnerBrokerName:{FollowerHasInnerBrokerName};FollowerId:{FollowerId};ManagementFeeUsd:{ManagementFeeUsd};PerformanceFeeUsd:{PerformanceFeeUsd};ProviderDepositSkipped:{ProviderDepositSkipped};ProviderHasInnerBrokerName:{ProviderHasInnerBrokerName};ProviderId:{ProviderId};TeldalioRoyalties:{TeldalioRoyalties};VolumeFeeUsd:{VolumeFeeUsd}")]
    public class ProtoJMFeeRecord : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields whose tags this contract does not declare, so protobuf-net can carry
        /// them along when the object is written again; GetExtensionObject creates the store only
        /// when asked to.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means tag 6 was never set or was reset; any stored value, including 0.0, counts as
        /// present. The backing fields for tags 7 to 10 follow the same rule.
        /// </summary>
        private double? __pbn__VolumeFeeUsd;
        private double? __pbn__ManagementFeeUsd;
        private double? __pbn__PerformanceFeeUsd;
        private double? __pbn__TeldalioRoyalties;
        private bool? __pbn__ProviderDepositSkipped;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// IsRequired makes protobuf-net write tags 1 to 5 on every serialization, even when they
        /// hold 0 or false, so these members have no presence tracking.
        /// </summary>
        [ProtoMember(1, Name = "createTimestamp", IsRequired = true)]
        public long CreateTimestamp { get; set; }

        [ProtoMember(2, Name = "followerId", IsRequired = true)]
        public long FollowerId { get; set; }

        [ProtoMember(3, Name = "providerId", IsRequired = true)]
        public long ProviderId { get; set; }

        [ProtoMember(4, Name = "providerHasInnerBrokerName", IsRequired = true)]
        public bool ProviderHasInnerBrokerName { get; set; }

        [ProtoMember(5, Name = "followerHasInnerBrokerName", IsRequired = true)]
        public bool FollowerHasInnerBrokerName { get; set; }

        [ProtoMember(6, Name = "volumeFeeUsd")]
        public double VolumeFeeUsd
        {
            // Setting VolumeFeeUsd = 0 stores 0.0, so ShouldSerializeVolumeFeeUsd returns true and
            // tag 6 is written as 0; after ResetVolumeFeeUsd the getter still returns 0 but the
            // tag is omitted.
            get { return __pbn__VolumeFeeUsd ?? default; }
            set { __pbn__VolumeFeeUsd = value; }
        }

        public bool ShouldSerializeVolumeFeeUsd()
            => __pbn__VolumeFeeUsd != null;
        public void ResetVolumeFeeUsd()
            => __pbn__VolumeFeeUsd = null;

        [ProtoMember(7, Name = "managementFeeUsd")]
        public double ManagementFeeUsd
        {
            get { return __pbn__ManagementFeeUsd ?? default; }
            set { __pbn__ManagementFeeUsd = value; }
        }

        public bool ShouldSerializeManagementFeeUsd()
            => __pbn__ManagementFeeUsd != null;
        public void ResetManagementFeeUsd()
            => __pbn__ManagementFeeUsd = null;

        [ProtoMember(8, Name = "performanceFeeUsd")]
        public double PerformanceFeeUsd
        {
            get { return __pbn__PerformanceFeeUsd ?? default; }
            set { __pbn__PerformanceFeeUsd = value; }
        }

        public bool ShouldSerializePerformanceFeeUsd()
            => __pbn__PerformanceFeeUsd != null;
        public void ResetPerformanceFeeUsd()
            => __pbn__PerformanceFeeUsd = null;

        [ProtoMember(9, Name = "teldalioRoyalties")]
        public double TeldalioRoyalties
        {
            get { return __pbn__TeldalioRoyalties ?? default; }
            set { __pbn__TeldalioRoyalties = value; }
        }

        public bool ShouldSerializeTeldalioRoyalties()
            => __pbn__TeldalioRoyalties != null;
        public void ResetTeldalioRoyalties()
            => __pbn__TeldalioRoyalties = null;

        [ProtoMember(10, Name = "providerDepositSkipped")]
        public bool ProviderDepositSkipped
        {
            get { return __pbn__ProviderDepositSkipped ?? default; }
            set { __pbn__ProviderDepositSkipped = value; }
        }

        public bool ShouldSerializeProviderDepositSkipped()
            => __pbn__ProviderDepositSkipped != null;
        public void ResetProviderDepositSkipped()
            => __pbn__ProviderDepositSkipped = null;

        /// <summary>
        /// Names are logged alphabetically, not in tag order; optional members pass their
        /// ShouldSerialize result so the builder can tell unset from zero, and CreateTimestamp goes
        /// through TimestampProperty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.TimestampProperty(CreateTimestamp, nameof(CreateTimestamp))
                    .Property(FollowerHasInnerBrokerName, nameof(FollowerHasInnerBrokerName))
                    .Property(FollowerId, nameof(FollowerId))
                    .Property(ManagementFeeUsd, ShouldSerializeManagementFeeUsd(), nameof(ManagementFeeUsd))
                    .Property(PerformanceFeeUsd, ShouldSerializePerformanceFeeUsd(), nameof(PerformanceFeeUsd))
                    .Property(ProviderDepositSkipped, ShouldSerializeProviderDepositSkipped(), nameof(ProviderDepositSkipped))
                    .Property(ProviderHasInnerBrokerName, nameof(ProviderHasInnerBrokerName))
                    .Property(ProviderId, nameof(ProviderId))
                    .Property(TeldalioRoyalties, ShouldSerializeTeldalioRoyalties(), nameof(TeldalioRoyalties))
                    .Property(VolumeFeeUsd, ShouldSerializeVolumeFeeUsd(), nameof(VolumeFeeUsd));
    }
}
