/*
 * Response describing a single marketing link: eight required scalar fields, five optional UTM
 * strings, a repeated landing-page variable list and an optional deactivation flag. Each optional
 * member pairs a nullable backing field with a defaulting getter, a ShouldSerialize method that
 * protobuf-net consults before writing, and a Reset method that returns the member to unset. Log
 * walks the fields in a fixed order and passes each optional string's ShouldSerialize result
 * alongside its value.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkByIdRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_BY_ID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_BY_ID_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Required members are written on every serialization, even at 0, false or their default.
        /// Unlike the optional ones, they keep no record of whether they were assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"linkId", IsRequired = true)]
        public long LinkId { get; set; }
        [global::ProtoBuf.ProtoMember(3, Name = @"linkName", IsRequired = true)]
        public string LinkName { get; set; }
        [global::ProtoBuf.ProtoMember(4, Name = @"shortLink", IsRequired = true)]
        public string ShortLink { get; set; }
        [global::ProtoBuf.ProtoMember(5, Name = @"destinationURL", IsRequired = true)]
        public string DestinationURL { get; set; }
        [global::ProtoBuf.ProtoMember(6, Name = @"mainDomain", IsRequired = true)]
        public string MainDomain { get; set; }
        [global::ProtoBuf.ProtoMember(7, Name = @"sendMobileToLandingPage", IsRequired = true)]
        public bool SendMobileToLandingPage { get; set; }
        /// <summary>
        /// Tag 8 is skipped here and used by Variable further down. Tags, not declaration order,
        /// identify fields on the wire, so renumbering any member breaks compatibility with
        /// existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"funnelId", IsRequired = true)]
        public long FunnelId { get; set; }
        [global::ProtoBuf.ProtoMember(10, Name = @"adSource", IsRequired = true)]
        public string AdSource { get; set; }
        [global::ProtoBuf.ProtoMember(11, Name=@"gaUTMSource")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMSource
        {
            // Returns "" whether the value is unset or explicitly empty, so callers must use
            // ShouldSerializeGaUTMSource to tell them apart. Assigning "" makes it true and writes
            // an empty string, while ResetGaUTMSource or assigning null makes it false and omits
            // tag 11.
            get { return __pbn__GaUTMSource ?? ""; }
            set { __pbn__GaUTMSource = value; }
        }
        public bool ShouldSerializeGaUTMSource() => __pbn__GaUTMSource != null;
        public void ResetGaUTMSource() => __pbn__GaUTMSource = null;
        private string __pbn__GaUTMSource;

        [global::ProtoBuf.ProtoMember(12, Name=@"gaUTMMedium")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMMedium
        {
            // Follows the GaUTMSource pattern under tag 12; the campaign, content and term fields
            // do the same at tags 13 to 15.
            get { return __pbn__GaUTMMedium ?? ""; }
            set { __pbn__GaUTMMedium = value; }
        }
        public bool ShouldSerializeGaUTMMedium() => __pbn__GaUTMMedium != null;
        public void ResetGaUTMMedium() => __pbn__GaUTMMedium = null;
        private string __pbn__GaUTMMedium;

        [global::ProtoBuf.ProtoMember(13, Name=@"gaUTMCampaign")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMCampaign
        {
            get { return __pbn__GaUTMCampaign ?? ""; }
            set { __pbn__GaUTMCampaign = value; }
        }
        public bool ShouldSerializeGaUTMCampaign() => __pbn__GaUTMCampaign != null;
        public void ResetGaUTMCampaign() => __pbn__GaUTMCampaign = null;
        private string __pbn__GaUTMCampaign;

        [global::ProtoBuf.ProtoMember(14, Name=@"gaUTMContent")]
        [global::System.ComponentModel.DefaultValue("")]
        public string GaUTMContent
        {
            get { return __pbn__GaUTMContent ?? ""; }
            set { __pbn__GaUTMContent = value; }
        }
        public bool ShouldSerializeGaUTMContent() => __pbn__GaUTMContent != null;
        public void ResetGaUTMContent() => __pbn__GaUTMContent = null;
        private string __pbn__GaUTMContent;

        [global::ProtoBuf.ProtoMember(15, Name=@"gaUTMTerm")]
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
        /// Created with the object and getter-only, so it is never null, and deserialization
        /// appends into it. Repeated fields carry no presence flag, so an empty list and an absent
        /// one look identical.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"variable")]
        public List<ProtoCIDLandingPageVariable> Variable { get; } = new List<ProtoCIDLandingPageVariable>();

        [global::ProtoBuf.ProtoMember(16, Name=@"isDeactivated")]
        public bool IsDeactivated
        {
            // An unset flag reads as false, the same as an explicit false; only
            // ShouldSerializeIsDeactivated shows whether tag 16 will be written.
            get { return __pbn__IsDeactivated ?? default(bool); }
            set { __pbn__IsDeactivated = value; }
        }
        public bool ShouldSerializeIsDeactivated() => __pbn__IsDeactivated != null;
        public void ResetIsDeactivated() => __pbn__IsDeactivated = null;
        private bool? __pbn__IsDeactivated;
        /// <summary>
        /// The cast applies to the defaulted getter, so an unset payload type reports the number of
        /// CH_MANAGER_MARKETING_LINK_BY_ID_RES.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        /// <summary>
        /// Gives protobuf-net the backing store for unrecognised fields; Extensible allocates it
        /// only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // ShortLink is logged after AdSource rather than in tag order. PayloadType and
            // IsDeactivated are not logged, and Variable is passed with ListPropertyOptions.None,
            // unlike the create request, which passes LogAll.
            protoLogger.Property(LinkId, nameof(LinkId))
                .Property(LinkName, nameof(LinkName))
                .Property(DestinationURL, nameof(DestinationURL))
                .Property(MainDomain, nameof(MainDomain))
                .Property(SendMobileToLandingPage, nameof(SendMobileToLandingPage))
                .Property(FunnelId, nameof(FunnelId))
                .Property(AdSource, nameof(AdSource))
                .Property(ShortLink, nameof(ShortLink))
                .Property(GaUTMSource, ShouldSerializeGaUTMSource(), nameof(GaUTMSource))
                .Property(GaUTMMedium, ShouldSerializeGaUTMMedium(), nameof(GaUTMMedium))
                .Property(GaUTMCampaign, ShouldSerializeGaUTMCampaign(), nameof(GaUTMCampaign))
                .Property(GaUTMContent, ShouldSerializeGaUTMContent(), nameof(GaUTMContent))
                .Property(GaUTMTerm, ShouldSerializeGaUTMTerm(), nameof(GaUTMTerm))
                .ListProperty(Variable, nameof(Variable), ListPropertyOptions.None);
        }
    }
}
