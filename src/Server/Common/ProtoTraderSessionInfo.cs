/*
 * Describes one trader session as a protobuf message: unsigned session and trader ids, a proxy id,
 * optional geo data and an optional application type string. protobuf-net serializes it through
 * the attributes, and it logs itself through ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;

    using ProtoBuf;

    using System.ComponentModel;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("ApplicationType:{ApplicationType};GeoInfo:{GeoInfo};ProxyId:{ProxyId};SessionId:{SessionId};TraderId:{TraderId}")]
    public class ProtoTraderSessionInfo : IExtensible, ILoggableProtoObject
    {
        private IExtension _extensionData;
        private string _applicationType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        /// <summary>
        /// Both ids are ulong here, while other messages in this namespace carry trader ids as
        /// long.
        /// </summary>
        [ProtoMember(1, Name = @"sessionId", IsRequired = true)]
        public ulong SessionId { get; set; }

        [ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public ulong TraderId { get; set; }

        [ProtoMember(3, Name = @"proxyId", IsRequired = true)]
        public string ProxyId { get; set; }

        [ProtoMember(4, Name = @"geoInfo", IsRequired = false)]
        public ProtoGeoInfo GeoInfo { get; set; }

        /// <summary>
        /// Optional string with a nullable backing field. It is written only after assignment and
        /// reads as "" while unset.
        /// </summary>
        [ProtoMember(5, Name = @"applicationType", IsRequired = false)]
        [System.ComponentModel.DefaultValue("")]
        public string ApplicationType
        {
            get => _applicationType ?? "";
            set => _applicationType = value;
        }

        /// <summary>
        /// Tells an assigned "" apart from an absent value, which the getter alone cannot do.
        /// </summary>
        public bool ShouldSerializeApplicationType() => _applicationType != null;
        public void ResetApplicationType() => _applicationType = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only ApplicationType passes a set flag. GeoInfo is handed over as a reference even
            // when it was never set.
            builder
                .Property(ApplicationType, ShouldSerializeApplicationType(), nameof(ApplicationType))
                .Property(GeoInfo, nameof(GeoInfo))
                .Property(ProxyId, nameof(ProxyId))
                .Property(SessionId, nameof(SessionId))
                .Property(TraderId, nameof(TraderId));
        }
    }
}
