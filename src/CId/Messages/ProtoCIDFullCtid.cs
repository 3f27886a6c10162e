/*
 * Holds the full profile of one user id as a protobuf-net message: contact and address strings,
 * KYC ids, status and timestamps, funnel and link ids, and flags. Only UserId and Email are
 * required. The other twenty-four fields each keep a nullable backing value, so a missing field
 * differs from one set to 0, false, "" or the enum's zero value. protobuf-net works through the
 * public properties and calls the ShouldSerializeX and ResetX methods by name. Log walks all
 * twenty-six properties for the logging builder.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    /// <summary>
    /// DebuggerDisplay reads through the public getters, so absent optional fields show in the
    /// debugger as "", 0 or false rather than as missing.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("City:{City};Color:{Color};Country:{Country};DataStatus:{DataStatus};Description:{Description};DocumentId:{DocumentId};Email:{Email};FirstDepositTimestamp:{FirstDepositTimestamp};FirstName:{FirstName};FunnelId:{FunnelId};IbTraderId:{IbTraderId};IsAppropriatenessTestPassed:{IsAppropriatenessTestPassed};KycId:{KycId};KycStatus:{KycStatus};KycSubmitTimestamp:{KycSubmitTimestamp};Phone:{Phone};RegionId:{RegionId};SendMarketingNewsletters:{SendMarketingNewsletters};ShortLinkId:{ShortLinkId};SkipKYCDocumentsTimestamp:{SkipKYCDocumentsTimestamp};State:{State};StreetAddress:{StreetAddress};Surname:{Surname};UserId:{UserId};UtcLastLoginTimestamp:{UtcLastLoginTimestamp};Zip:{Zip}")]
    public class ProtoCIDFullCtid : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// protobuf-net creates this on demand to keep tags this class does not declare, so
        /// rewriting the object does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required and without presence tracking, so it is written on every serialize, even when
        /// it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// Also required, but unlike the optional strings it has no backing field and no ""
        /// fallback, so it reads as null on a fresh instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"email", IsRequired = true)]
        public string Email { get; set; }

        /// <summary>
        /// This is the pattern for every optional string below: null marks absence. Setting
        /// FirstName = "" makes ShouldSerializeFirstName true and writes an empty string.
        /// ResetFirstName puts the field back to null, so the getter gives "" and tag 3 is left
        /// out.
        /// </summary>
        private string __pbn__FirstName;
        [global::ProtoBuf.ProtoMember(3, Name = @"firstName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FirstName
        {
            get => __pbn__FirstName ?? "";
            set => __pbn__FirstName = value;
        }
        /// <summary>
        /// protobuf-net calls this before writing tag 3 and calls ResetFirstName when it resets the
        /// member. Both look only at the backing field.
        /// </summary>
        public bool ShouldSerializeFirstName() => __pbn__FirstName != null;
        public void ResetFirstName() => __pbn__FirstName = null;

        /// <summary>
        /// This is the pattern for optional numbers: the nullable keeps presence and the getter
        /// turns null into 0. FunnelId = 0 is still written. Tag 4 is omitted only if the field is
        /// never set or after ResetFunnelId.
        /// </summary>
        private long? __pbn__FunnelId;
        [global::ProtoBuf.ProtoMember(4, Name = @"funnelId")]
        public long FunnelId
        {
            get => __pbn__FunnelId ?? default;
            set => __pbn__FunnelId = value;
        }
        public bool ShouldSerializeFunnelId() => __pbn__FunnelId != null;
        public void ResetFunnelId() => __pbn__FunnelId = null;

        /// <summary>
        /// Presence is kept in the nullable, so a stored enum value is written even when it equals
        /// the value named in the DefaultValue attribute.
        /// </summary>
        private ProtoCIDCtidCommonAnswers? __pbn__IsAppropriatenessTestPassed;
        [global::ProtoBuf.ProtoMember(5, Name = @"isAppropriatenessTestPassed")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDCtidCommonAnswers.COMMON_ANSWERS_NOT_SPECIFIED)]
        public ProtoCIDCtidCommonAnswers IsAppropriatenessTestPassed
        {
            // Unset reads as default(ProtoCIDCtidCommonAnswers), the enum's zero value. Check
            // ShouldSerializeIsAppropriatenessTestPassed before treating the result as an answer.
            get => __pbn__IsAppropriatenessTestPassed ?? default;
            set => __pbn__IsAppropriatenessTestPassed = value;
        }
        /// <summary>
        /// protobuf-net calls this by name before writing tag 5. It returns true after any
        /// assignment, including one of the zero value.
        /// </summary>
        public bool ShouldSerializeIsAppropriatenessTestPassed() => __pbn__IsAppropriatenessTestPassed != null;
        public void ResetIsAppropriatenessTestPassed() => __pbn__IsAppropriatenessTestPassed = null;

        /// <summary>
        /// As with FunnelId, a KycId of 0 can mean no tag 6 arrived or a 0 was sent. Only
        /// ShouldSerializeKycId tells the two apart.
        /// </summary>
        private long? __pbn__KycId;
        [global::ProtoBuf.ProtoMember(6, Name = @"kycId")]
        public long KycId
        {
            get => __pbn__KycId ?? default;
            set => __pbn__KycId = value;
        }
        public bool ShouldSerializeKycId() => __pbn__KycId != null;
        public void ResetKycId() => __pbn__KycId = null;

        /// <summary>
        /// A plain long that Log passes through TimestampProperty, as it does
        /// FirstDepositTimestamp, SkipKYCDocumentsTimestamp and UtcLastLoginTimestamp.
        /// </summary>
        private long? __pbn__KycSubmitTimestamp;
        [global::ProtoBuf.ProtoMember(7, Name = @"kycSubmitTimestamp")]
        public long KycSubmitTimestamp
        {
            get => __pbn__KycSubmitTimestamp ?? default;
            set => __pbn__KycSubmitTimestamp = value;
        }
        public bool ShouldSerializeKycSubmitTimestamp() => __pbn__KycSubmitTimestamp != null;
        public void ResetKycSubmitTimestamp() => __pbn__KycSubmitTimestamp = null;

        private string __pbn__Phone;
        [global::ProtoBuf.ProtoMember(8, Name = @"phone")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Phone
        {
            get => __pbn__Phone ?? "";
            set => __pbn__Phone = value;
        }
        public bool ShouldSerializePhone() => __pbn__Phone != null;
        public void ResetPhone() => __pbn__Phone = null;

        /// <summary>
        /// Country here is free text in string tag 9, not a nested ProtoCIDCountry message.
        /// </summary>
        private string __pbn__Country;
        [global::ProtoBuf.ProtoMember(9, Name = @"country")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Country
        {
            get => __pbn__Country ?? "";
            set => __pbn__Country = value;
        }
        public bool ShouldSerializeCountry() => __pbn__Country != null;
        public void ResetCountry() => __pbn__Country = null;

        /// <summary>
        /// An absent region and region 0 both read as 0 through this property.
        /// </summary>
        private long? __pbn__RegionId;
        [global::ProtoBuf.ProtoMember(10, Name = @"regionId")]
        public long RegionId
        {
            get => __pbn__RegionId ?? default;
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;

        /// <summary>
        /// Assigning 0 keeps tag 11 on the wire, while ResetSkipKYCDocumentsTimestamp clears it so
        /// the tag is omitted. Both cases read back as 0.
        /// </summary>
        private long? __pbn__SkipKYCDocumentsTimestamp;
        [global::ProtoBuf.ProtoMember(11, Name = @"skipKYCDocumentsTimestamp")]
        public long SkipKYCDocumentsTimestamp
        {
            get => __pbn__SkipKYCDocumentsTimestamp ?? default;
            set => __pbn__SkipKYCDocumentsTimestamp = value;
        }
        public bool ShouldSerializeSkipKYCDocumentsTimestamp() => __pbn__SkipKYCDocumentsTimestamp != null;
        public void ResetSkipKYCDocumentsTimestamp() => __pbn__SkipKYCDocumentsTimestamp = null;

        /// <summary>
        /// Unset reads as default(ProtoCIDCtidKYCStatus). ResetKycStatus clears presence, so tag 12
        /// is omitted on the next write.
        /// </summary>
        private ProtoCIDCtidKYCStatus? __pbn__KycStatus;
        [global::ProtoBuf.ProtoMember(12, Name = @"kycStatus")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDCtidKYCStatus.KYC_STATUS_DRAFT)]
        public ProtoCIDCtidKYCStatus KycStatus
        {
            get => __pbn__KycStatus ?? default;
            set => __pbn__KycStatus = value;
        }
        public bool ShouldSerializeKycStatus() => __pbn__KycStatus != null;
        public void ResetKycStatus() => __pbn__KycStatus = null;

        private string __pbn__Surname;
        [global::ProtoBuf.ProtoMember(13, Name = @"surname")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Surname
        {
            get => __pbn__Surname ?? "";
            set => __pbn__Surname = value;
        }
        public bool ShouldSerializeSurname() => __pbn__Surname != null;
        public void ResetSurname() => __pbn__Surname = null;

        private string __pbn__City;
        [global::ProtoBuf.ProtoMember(14, Name = @"city")]
        [global::System.ComponentModel.DefaultValue("")]
        public string City
        {
            get => __pbn__City ?? "";
            set => __pbn__City = value;
        }
        public bool ShouldSerializeCity() => __pbn__City != null;
        public void ResetCity() => __pbn__City = null;

        private string __pbn__Description;
        [global::ProtoBuf.ProtoMember(15, Name = @"description")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;

        private string __pbn__DocumentId;
        [global::ProtoBuf.ProtoMember(16, Name = @"documentId")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DocumentId
        {
            get => __pbn__DocumentId ?? "";
            set => __pbn__DocumentId = value;
        }
        public bool ShouldSerializeDocumentId() => __pbn__DocumentId != null;
        public void ResetDocumentId() => __pbn__DocumentId = null;

        private string __pbn__State;
        [global::ProtoBuf.ProtoMember(17, Name = @"state")]
        [global::System.ComponentModel.DefaultValue("")]
        public string State
        {
            get => __pbn__State ?? "";
            set => __pbn__State = value;
        }
        public bool ShouldSerializeState() => __pbn__State != null;
        public void ResetState() => __pbn__State = null;

        private string __pbn__StreetAddress;
        [global::ProtoBuf.ProtoMember(18, Name = @"streetAddress")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StreetAddress
        {
            get => __pbn__StreetAddress ?? "";
            set => __pbn__StreetAddress = value;
        }
        public bool ShouldSerializeStreetAddress() => __pbn__StreetAddress != null;
        public void ResetStreetAddress() => __pbn__StreetAddress = null;

        private string __pbn__Zip;
        [global::ProtoBuf.ProtoMember(19, Name = @"zip")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Zip
        {
            get => __pbn__Zip ?? "";
            set => __pbn__Zip = value;
        }
        public bool ShouldSerializeZip() => __pbn__Zip != null;
        public void ResetZip() => __pbn__Zip = null;

        /// <summary>
        /// Color is tag 20 here but tag 4 in ProtoCIDCtidUserData. Both use the same optional
        /// string pattern.
        /// </summary>
        private string __pbn__Color;
        [global::ProtoBuf.ProtoMember(20, Name = @"color")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Color
        {
            get => __pbn__Color ?? "";
            set => __pbn__Color = value;
        }
        public bool ShouldSerializeColor() => __pbn__Color != null;
        public void ResetColor() => __pbn__Color = null;

        /// <summary>
        /// Has three states: null (absent, reads false), false and true. An explicit false is still
        /// written, because ShouldSerializeSendMarketingNewsletters checks only for null.
        /// </summary>
        private bool? __pbn__SendMarketingNewsletters;
        [global::ProtoBuf.ProtoMember(21, Name = @"sendMarketingNewsletters")]
        public bool SendMarketingNewsletters
        {
            get => __pbn__SendMarketingNewsletters ?? default;
            set => __pbn__SendMarketingNewsletters = value;
        }
        public bool ShouldSerializeSendMarketingNewsletters() => __pbn__SendMarketingNewsletters != null;
        public void ResetSendMarketingNewsletters() => __pbn__SendMarketingNewsletters = null;

        private long? __pbn__UtcLastLoginTimestamp;
        [global::ProtoBuf.ProtoMember(22, Name = @"utcLastLoginTimestamp")]
        public long UtcLastLoginTimestamp
        {
            get => __pbn__UtcLastLoginTimestamp ?? default;
            set => __pbn__UtcLastLoginTimestamp = value;
        }
        public bool ShouldSerializeUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp != null;
        public void ResetUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp = null;

        private long? __pbn__ShortLinkId;
        [global::ProtoBuf.ProtoMember(23, Name = @"shortLinkId")]
        public long ShortLinkId
        {
            get => __pbn__ShortLinkId ?? default;
            set => __pbn__ShortLinkId = value;
        }
        public bool ShouldSerializeShortLinkId() => __pbn__ShortLinkId != null;
        public void ResetShortLinkId() => __pbn__ShortLinkId = null;

        /// <summary>
        /// ibTraderId is tag 24 here but tag 5 in ProtoCIDCtidUserData. Tag numbers belong to each
        /// message, so the two encodings are not interchangeable.
        /// </summary>
        private long? __pbn__IbTraderId;
        [global::ProtoBuf.ProtoMember(24, Name = @"ibTraderId")]
        public long IbTraderId
        {
            get => __pbn__IbTraderId ?? default;
            set => __pbn__IbTraderId = value;
        }
        public bool ShouldSerializeIbTraderId() => __pbn__IbTraderId != null;
        public void ResetIbTraderId() => __pbn__IbTraderId = null;

        /// <summary>
        /// Reads 0 when absent. Check ShouldSerializeFirstDepositTimestamp before treating 0 as a
        /// real time.
        /// </summary>
        private long? __pbn__FirstDepositTimestamp;
        [global::ProtoBuf.ProtoMember(25, Name = @"firstDepositTimestamp")]
        public long FirstDepositTimestamp
        {
            get => __pbn__FirstDepositTimestamp ?? default;
            set => __pbn__FirstDepositTimestamp = value;
        }
        public bool ShouldSerializeFirstDepositTimestamp() => __pbn__FirstDepositTimestamp != null;
        public void ResetFirstDepositTimestamp() => __pbn__FirstDepositTimestamp = null;

        /// <summary>
        /// DataStatus is a plain string, not an enum, and follows the optional string pattern,
        /// reading "" when absent.
        /// </summary>
        private string __pbn__DataStatus;
        [global::ProtoBuf.ProtoMember(26, Name = @"dataStatus")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DataStatus
        {
            get => __pbn__DataStatus ?? "";
            set => __pbn__DataStatus = value;
        }
        public bool ShouldSerializeDataStatus() => __pbn__DataStatus != null;
        public void ResetDataStatus() => __pbn__DataStatus = null;

        /// <summary>
        /// Gives all twenty-six properties to the builder in name order. Optional ones pass their
        /// ShouldSerialize result as the middle argument. UserId and Email, the two required
        /// fields, pass only the value and the name.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Email is the only string here that goes through SecureProperty. The four timestamp
            // fields go through TimestampProperty along with their presence flags.
            builder
            .Property(City, ShouldSerializeCity(), nameof(City))
            .Property(Color, ShouldSerializeColor(), nameof(Color))
            .Property(Country, ShouldSerializeCountry(), nameof(Country))
            .Property(DataStatus, ShouldSerializeDataStatus(), nameof(DataStatus))
            .Property(Description, ShouldSerializeDescription(), nameof(Description))
            .Property(DocumentId, ShouldSerializeDocumentId(), nameof(DocumentId))
            .SecureProperty(Email, nameof(Email))
            .TimestampProperty(FirstDepositTimestamp, ShouldSerializeFirstDepositTimestamp(), nameof(FirstDepositTimestamp))
            .Property(FirstName, ShouldSerializeFirstName(), nameof(FirstName))
            .Property(FunnelId, ShouldSerializeFunnelId(), nameof(FunnelId))
            .Property(IbTraderId, ShouldSerializeIbTraderId(), nameof(IbTraderId))
            .Property(IsAppropriatenessTestPassed, ShouldSerializeIsAppropriatenessTestPassed(), nameof(IsAppropriatenessTestPassed))
            .Property(KycId, ShouldSerializeKycId(), nameof(KycId))
            .Property(KycStatus, ShouldSerializeKycStatus(), nameof(KycStatus))
            .TimestampProperty(KycSubmitTimestamp, ShouldSerializeKycSubmitTimestamp(), nameof(KycSubmitTimestamp))
            .Property(Phone, ShouldSerializePhone(), nameof(Phone))
            .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId))
            .Property(SendMarketingNewsletters, ShouldSerializeSendMarketingNewsletters(), nameof(SendMarketingNewsletters))
            .Property(ShortLinkId, ShouldSerializeShortLinkId(), nameof(ShortLinkId))
            .TimestampProperty(SkipKYCDocumentsTimestamp, ShouldSerializeSkipKYCDocumentsTimestamp(), nameof(SkipKYCDocumentsTimestamp))
            .Property(State, ShouldSerializeState(), nameof(State))
            .Property(StreetAddress, ShouldSerializeStreetAddress(), nameof(StreetAddress))
            .Property(Surname, ShouldSerializeSurname(), nameof(Surname))
            .Property(UserId, nameof(UserId))
            .TimestampProperty(UtcLastLoginTimestamp, ShouldSerializeUtcLastLoginTimestamp(), nameof(UtcLastLoginTimestamp))
            .Property(Zip, ShouldSerializeZip(), nameof(Zip))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
