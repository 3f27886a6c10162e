/*
 * Request to create a marketing link, carrying the same link attributes as the by-id response
 * minus LinkId, ShortLink and the deactivation flag. Its five UTM strings are optional, with
 * presence tracked through nullable backing fields. The name, URL, domain, mobile flag, funnel and
 * ad source are required. Log sends every field except the payload type to the proto logger.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkCreateReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Tag numbers differ from ProtoCIDMarketingLinkByIdRes: here LinkName is 2 and FunnelId is
        /// 7, there they are 3 and 9. Bytes of one message therefore do not map field-for-field
        /// onto the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"linkName", IsRequired = true)]
        public string LinkName { get; set; }
        [global::ProtoBuf.ProtoMember(3, Name = @"destinationURL", IsRequired = true)]
        public string DestinationURL { get; set; }
        [global::ProtoBuf.ProtoMember(4, Name = @"mainDomain", IsRequired = true)]
        public string MainDomain { get; set; }
        /// <summary>
        /// Because this field is required, a false value is still put on the wire instead of being
        /// omitted as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"sendMobileToLandingPage", IsRequired = true)]
        public bool SendMobileToLandingPage { get; set; }
        /// <summary>
        /// Tag 6 is skipped here and taken by Variable below; FunnelId is required, so 0 is still
        /// serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"funnelId", IsRequired = true)]
        public long FunnelId { get; set; }
        [global::ProtoBuf.ProtoMember(8, Name = @"adSource", IsRequired = true)]
        public string AdSource { get; set; }
        [global::ProtoBuf.ProtoMember(9, Name=@"gaUTMSource")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMSource
        {
            // Unset and "" both read as "", so check ShouldSerializeGaUTMSource. After GaUTMSource
            // = "" it returns true and tag 9 carries an empty string; after ResetGaUTMSource it
            // returns false and tag 9 is omitted.
            get { return __pbn__GaUTMSource ?? ""; }
            set { __pbn__GaUTMSource = value; }
        }
        public bool ShouldSerializeGaUTMSource() => __pbn__GaUTMSource != null;
        public void ResetGaUTMSource() => __pbn__GaUTMSource = null;
        private string __pbn__GaUTMSource;

        [global::ProtoBuf.ProtoMember(10, Name=@"gaUTMMedium")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMMedium
        {
            // The same presence rule as GaUTMSource applies to tags 10 through 13 for medium,
            // campaign, content and term.
            get { return __pbn__GaUTMMedium ?? ""; }
            set { __pbn__GaUTMMedium = value; }
        }
        public bool ShouldSerializeGaUTMMedium() => __pbn__GaUTMMedium != null;
        public void ResetGaUTMMedium() => __pbn__GaUTMMedium = null;
        private string __pbn__GaUTMMedium;

        [global::ProtoBuf.ProtoMember(11, Name=@"gaUTMCampaign")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMCampaign
        {
            get { return __pbn__GaUTMCampaign ?? ""; }
            set { __pbn__GaUTMCampaign = value; }
        }
        public bool ShouldSerializeGaUTMCampaign() => __pbn__GaUTMCampaign != null;
        public void ResetGaUTMCampaign() => __pbn__GaUTMCampaign = null;
        private string __pbn__GaUTMCampaign;

        [global::ProtoBuf.ProtoMember(12, Name=@"gaUTMContent")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMContent
        {
            get { return __pbn__GaUTMContent ?? ""; }
            set { __pbn__GaUTMContent = value; }
        }
        public bool ShouldSerializeGaUTMContent() => __pbn__GaUTMContent != null;
        public void ResetGaUTMContent() => __pbn__GaUTMContent = null;
        private string __pbn__GaUTMContent;

        [global::ProtoBuf.ProtoMember(13, Name=@"gaUTMTerm")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMTerm
        {
            get { return __pbn__GaUTMTerm ?? ""; }
            set { __pbn__GaUTMTerm = value; }
        }
        public bool ShouldSerializeGaUTMTerm() => __pbn__GaUTMTerm != null;
        public void ResetGaUTMTerm() => __pbn__GaUTMTerm = null;
        private string __pbn__GaUTMTerm;

        /// <summary>
        /// Never null because it is created with the object; entries decoded from tag 6 are
        /// appended to it, and an empty list contributes no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"variable")]
        public List<ProtoCIDLandingPageVariable> Variable { get; } = new List<ProtoCIDLandingPageVariable>();
        /// <summary>
        /// Reports the numeric value of CH_MANAGER_MARKETING_LINK_CREATE_REQ when the payload type
        /// was never assigned, because the cast applies to the defaulted getter.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Each optional UTM string is passed with its ShouldSerialize result, so the logger
            // receives presence as well as value. Variable goes in with LogAll, where the by-id
            // response uses None.
            protoLogger.Property(LinkName, nameof(LinkName))
                .Property(DestinationURL, nameof(DestinationURL))
                .Property(MainDomain, nameof(MainDomain))
                .Property(SendMobileToLandingPage, nameof(SendMobileToLandingPage))
                .Property(FunnelId, nameof(FunnelId))
                .Property(AdSource, nameof(AdSource))
                .Property(GaUTMSource, ShouldSerializeGaUTMSource(), nameof(GaUTMSource))
                .Property(GaUTMMedium, ShouldSerializeGaUTMMedium(), nameof(GaUTMMedium))
                .Property(GaUTMCampaign, ShouldSerializeGaUTMCampaign(), nameof(GaUTMCampaign))
                .Property(GaUTMContent, ShouldSerializeGaUTMContent(), nameof(GaUTMContent))
                .Property(GaUTMTerm, ShouldSerializeGaUTMTerm(), nameof(GaUTMTerm))
                .ListProperty(Variable, nameof(Variable), ListPropertyOptions.LogAll);
        }
    }
}
