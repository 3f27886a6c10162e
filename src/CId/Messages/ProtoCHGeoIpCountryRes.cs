/*
 * Defines the geo-IP lookup response, payload type CH_GEO_IP_COUNTRY_RES. It has five required
 * strings: the IP address, the continent code and name, and the country ISO code and name. None
 * has a fallback, so each stays null until assigned or decoded.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCHGeoIpCountryRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_GEO_IP_COUNTRY_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_GEO_IP_COUNTRY_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required members have no ShouldSerialize method, so there is no built-in flag for
        /// whether they were set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ipAddress")]
        public string IpAddress { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"continentCode")]
        public string ContinentCode { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"continentName")]
        public string ContinentName { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"countryIsoCode")]
        public string CountryIsoCode { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"countryName")]
        public string CountryName { get; set; }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // With no ShouldSerialize methods to call, each field's null check stands in as its
            // was-set flag; CountryName is not passed to the logger.
            protoLogger
                .Property(ContinentCode, ContinentCode != null, nameof(ContinentCode))
                .Property(ContinentName, ContinentName != null, nameof(ContinentName))
                .Property(CountryIsoCode, CountryIsoCode != null, nameof(CountryIsoCode))
                .Property(IpAddress, IpAddress != null, nameof(IpAddress));
        }
    }
}
