/*
 * Defines the protobuf-net message for a follower stopping copying. It carries eleven tagged
 * members that are the same as tags 1 to 11 of the other follower messages, and it has no amount,
 * currency or digits members. Every scalar member is required, so it is written even at its
 * default; only the Roi list at tag 9 is optional. Log writes the members in tag order, and
 * undeclared fields that are read are kept through IExtensible.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a follower has stopped copying a strategy provider
    /// </summary>
    [ProtoContract]
    public class ProtoFollowerStoppedCopyingItem : IExtensible, ILoggableProtoObject
    {
        #region Fields

        /// <summary>
        /// Because this member is required, a StrategyProviderId of 0 is still written as tag 1
        /// instead of being left out.
        /// </summary>
        [ProtoMember(1, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [ProtoMember(3, Name = "providerTraderLogin", IsRequired = true)]
        public long ProviderTraderLogin { get; set; }

        [ProtoMember(4, Name = "providerEnvironment", IsRequired = true)]
        public string ProviderEnvironment { get; set; }

        [ProtoMember(5, Name = "followerTraderLogin", IsRequired = true)]
        public long FollowerTraderLogin { get; set; }

        [ProtoMember(6, Name = "followerEnvironment", IsRequired = true)]
        public string FollowerEnvironment { get; set; }

        [ProtoMember(7, Name = "followerNickname", IsRequired = true)]
        public string FollowerNickname { get; set; }

        /// <summary>
        /// This type has no digits member, so TotalInvestmentLive goes out as a raw unsigned
        /// integer with no scale carried alongside it.
        /// </summary>
        [ProtoMember(8, Name = "totalInvestmentLive", IsRequired = true)]
        public ulong TotalInvestmentLive { get; set; }

        /// <summary>
        /// Never null: it is created with the object and has no setter. An empty list adds no bytes
        /// for tag 9.
        /// </summary>
        [ProtoMember(9, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(10, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(11, Name = "providerUtcCreateTimestamp", IsRequired = true)]
        public long ProviderUtcCreateTimestamp { get; set; }
        #endregion


        #region Public methods

        /// <summary>
        /// Every member is logged unconditionally, because none of them has a presence flag. Roi is
        /// logged in full.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(StrategyProviderId, nameof(StrategyProviderId))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(ProviderTraderLogin, nameof(ProviderTraderLogin))
                .Property(ProviderEnvironment, nameof(ProviderEnvironment))
                .Property(FollowerTraderLogin, nameof(FollowerTraderLogin))
                .Property(FollowerEnvironment, nameof(FollowerEnvironment))
                .Property(FollowerNickname, nameof(FollowerNickname))
                .Property(TotalInvestmentLive, nameof(TotalInvestmentLive))
                .ListProperty(Roi, nameof(Roi), ListPropertyOptions.LogAll)
                .Property(AllTimeTWRoi, nameof(AllTimeTWRoi))
                .Property(ProviderUtcCreateTimestamp, nameof(ProviderUtcCreateTimestamp));
        }

        #endregion


        #region Implementation of IExtensible

        /// <summary>
        /// Left null unless GetExtensionObject is called with createIfMissing set to true, so an
        /// instance that has never been extended carries no extension store.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion
    }
}
