/*
 * Defines the request that creates a new identity profile for a user. It carries the email,
 * preferred language, client origin, broker and region data, and optional personal fields. Email,
 * preferred language, client agent and client IP are required members that protobuf-net always
 * writes. Each optional field keeps a nullable backing value so it can tell unset apart from
 * empty; it reads back as an empty string or zero when unset and is written only after assignment.
 * The public Log method passes a subset of the fields to the log builder, and IHasPayloadType
 * supplies the type number.
 */
namespace Core.Protobuf.CId.Messages
{
	using global::System;
	using global::System.Collections;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::Core.Protobuf.Common;
	using global::ProtoBuf;

	[global::ProtoBuf.ProtoContract]
	public partial class ProtoCHManagerCreateCtidReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		///  Format: CHPayloadType.CH_MANAGER_CREATE_CTID_REQ
		/// </summary>
		[global::System.ComponentModel.DefaultValue(global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_CREATE_CTID_REQ)]
		[global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? global::Core.Protobuf.CId.Messages.ProtoCHPayloadType.CH_MANAGER_CREATE_CTID_REQ; }
			set { __pbn__PayloadType = value; }
		}

		public bool ShouldSerializePayloadType()
			=> __pbn__PayloadType != null;

		public void ResetPayloadType()
			=> __pbn__PayloadType = null;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		///  New User email
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"email", IsRequired = true)]
		public string Email { get; set; }

		/// <summary>
		///  Preferred language to be used in communication
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"preferredLanguage", IsRequired = true)]
		public string PreferredLanguage { get; set; }

		/// <summary>
		///  Original Client Agent like 'Chrome 123'
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"originalClientAgent", IsRequired = true)]
		public string OriginalClientAgent { get; set; }

		/// <summary>
		///  Original Client IP
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"originalClientIp", IsRequired = true)]
		public string OriginalClientIp { get; set; }

		/// <summary>
		///  Specific broker name
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, Name = @"specificBrokerName")]
		public string SpecificBrokerName
		{
			// Null is turned into an empty string, so callers never see null from this getter.
			// Only ShouldSerializeSpecificBrokerName can tell an explicit empty value apart from
			// an unset one.
			get => __pbn__SpecificBrokerName ?? "";
			// Assigning null has the same effect as calling ResetSpecificBrokerName: the field
			// becomes unset and is skipped on write.
			set => __pbn__SpecificBrokerName = value;
		}

		/// <summary>
		/// protobuf-net checks this before writing field 8. The field goes on the wire only when a
		/// value was assigned, even an empty one.
		/// </summary>
		public bool ShouldSerializeSpecificBrokerName()
			=> __pbn__SpecificBrokerName != null;

		public void ResetSpecificBrokerName()
			=> __pbn__SpecificBrokerName = null;

		private string __pbn__SpecificBrokerName;

		/// <summary>
		///  Broker name
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, Name = @"brokerName")]
		public string BrokerName
		{
			// Follows the same unset-reads-empty rule as the specific broker name. The two are
			// separate fields (8 and 9), and each is logged with its own set flag.
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName()
			=> __pbn__BrokerName != null;

		public void ResetBrokerName()
			=> __pbn__BrokerName = null;

		private string __pbn__BrokerName;

		/// <summary>
		///  Region Id
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name = @"regionId")]
		public long RegionId
		{
			// Unlike the string fields, this one has no DefaultValue attribute, and an unset
			// region reads as 0. To tell a missing region from region 0, check
			// ShouldSerializeRegionId. For example, after RegionId = 0 the check returns true and
			// field 10 is written as 0.
			get => __pbn__RegionId ?? 0;
			set => __pbn__RegionId = value;
		}

		public bool ShouldSerializeRegionId()
			=> __pbn__RegionId != null;

		/// <summary>
		/// Returns the region to unset, so it is left out of the written message and reads as 0
		/// again.
		/// </summary>
		public void ResetRegionId()
			=> __pbn__RegionId = null;

		private long? __pbn__RegionId;

		/// <summary>
		///  cTrader ID first name
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(11, Name = @"firstName")]
		public string FirstName
		{
			// This is the first of the personal profile fields, numbered 11 to 21. All of them
			// follow the same pattern: a nullable backing string, an empty string on read when
			// unset, and writing only after assignment.
			get => __pbn__FirstName ?? "";
			set => __pbn__FirstName = value;
		}

		public bool ShouldSerializeFirstName()
			=> __pbn__FirstName != null;

		public void ResetFirstName()
			=> __pbn__FirstName = null;

		private string __pbn__FirstName;

		/// <summary>
		///  cTrader ID surname
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(12, Name = @"surname")]
		public string Surname
		{
			get => __pbn__Surname ?? "";
			set => __pbn__Surname = value;
		}

		public bool ShouldSerializeSurname()
			=> __pbn__Surname != null;

		public void ResetSurname()
			=> __pbn__Surname = null;

		private string __pbn__Surname;

		/// <summary>
		///  cTrader ID phone number
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(13, Name = @"phone")]
		public string Phone
		{
			// The value is carried as free text; this class applies no format check.
			get => __pbn__Phone ?? "";
			set => __pbn__Phone = value;
		}

		public bool ShouldSerializePhone()
			=> __pbn__Phone != null;

		public void ResetPhone()
			=> __pbn__Phone = null;

		private string __pbn__Phone;

		/// <summary>
		///  cTrader ID country
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(14, Name = @"country")]
		public string Country
		{
			get => __pbn__Country ?? "";
			set => __pbn__Country = value;
		}

		public bool ShouldSerializeCountry()
			=> __pbn__Country != null;

		public void ResetCountry()
			=> __pbn__Country = null;

		private string __pbn__Country;

		/// <summary>
		///  cTrader ID state
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(15, Name = @"state")]
		public string State
		{
			get => __pbn__State ?? "";
			set => __pbn__State = value;
		}

		public bool ShouldSerializeState()
			=> __pbn__State != null;

		public void ResetState()
			=> __pbn__State = null;

		private string __pbn__State;

		/// <summary>
		///  cTrader ID city
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(16, Name = @"city")]
		public string City
		{
			get => __pbn__City ?? "";
			set => __pbn__City = value;
		}

		public bool ShouldSerializeCity()
			=> __pbn__City != null;

		public void ResetCity()
			=> __pbn__City = null;

		private string __pbn__City;

		/// <summary>
		///  cTrader ID zip code
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(17, Name = @"zip")]
		public string Zip
		{
			get => __pbn__Zip ?? "";
			set => __pbn__Zip = value;
		}

		public bool ShouldSerializeZip()
			=> __pbn__Zip != null;

		public void ResetZip()
			=> __pbn__Zip = null;

		private string __pbn__Zip;

		/// <summary>
		///  cTrader ID street address
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(18, Name = @"streetAddress")]
		public string StreetAddress
		{
			get => __pbn__StreetAddress ?? "";
			set => __pbn__StreetAddress = value;
		}

		public bool ShouldSerializeStreetAddress()
			=> __pbn__StreetAddress != null;

		public void ResetStreetAddress()
			=> __pbn__StreetAddress = null;

		private string __pbn__StreetAddress;

		/// <summary>
		///  cTrader ID Document id
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(19, Name = @"documentId")]
		public string DocumentId
		{
			get => __pbn__DocumentId ?? "";
			set => __pbn__DocumentId = value;
		}

		public bool ShouldSerializeDocumentId()
			=> __pbn__DocumentId != null;

		public void ResetDocumentId()
			=> __pbn__DocumentId = null;

		private string __pbn__DocumentId;

		/// <summary>
		///  cTrader ID description
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(20, Name = @"description")]
		public string Description
		{
			get => __pbn__Description ?? "";
			set => __pbn__Description = value;
		}

		public bool ShouldSerializeDescription()
			=> __pbn__Description != null;

		public void ResetDescription()
			=> __pbn__Description = null;

		private string __pbn__Description;

		/// <summary>
		///  cTrader ID status
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(21, Name = @"status")]
		public string Status
		{
			// Status is plain text rather than an enum, so any string the sender sets is carried
			// as is.
			get => __pbn__Status ?? "";
			set => __pbn__Status = value;
		}

		public bool ShouldSerializeStatus()
			=> __pbn__Status != null;

		public void ResetStatus()
			=> __pbn__Status = null;

		private string __pbn__Status;

        /// <summary>
        /// Casts the payload type enum to its number for callers that only see the IHasPayloadType
        /// interface.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// This is a public method rather than an explicit interface member, so it can be called on
        /// the class directly as well as through ILoggableProtoObject. It logs six fields in name
        /// order. Name, phone, address, document, region, description and status fields are not
        /// passed to the builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
			// The two broker names go with their set flags, so the builder can see whether they
			// were assigned. The required fields use the two-argument overload because they have
			// no set flag. They are passed as stored, which is null for any that were never
			// assigned.
			protoLogger
				.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
				.Property(Email, nameof(Email))
				.Property(OriginalClientAgent, nameof(OriginalClientAgent))
				.Property(OriginalClientIp, nameof(OriginalClientIp))
				.Property(PreferredLanguage, nameof(PreferredLanguage))
				.Property(SpecificBrokerName, ShouldSerializeSpecificBrokerName(), nameof(SpecificBrokerName))
				;
        }
    }
}
