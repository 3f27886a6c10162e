/*
 * Pairs a proxy id string with optional geo data as a protobuf message and logs both through
 * ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common
{
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("GeoInfo:{GeoInfo};ProxyId:{ProxyId}")]
    public class ProtoProxyInfo : IExtensible, ILoggableProtoObject
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        [ProtoMember(1, Name = @"proxyId", IsRequired = true)]
        public string ProxyId { get; set; }

        /// <summary>
        /// Optional, unlike ProxyId. It is a nested ProtoGeoInfo message and is passed whole to the
        /// log builder.
        /// </summary>
        [ProtoMember(2, Name = @"geoInfo", IsRequired = false)]
        public ProtoGeoInfo GeoInfo { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(GeoInfo, nameof(GeoInfo))
                .Property(ProxyId, nameof(ProxyId));
        }
    }
}
