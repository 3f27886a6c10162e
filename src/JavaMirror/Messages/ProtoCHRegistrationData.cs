/*
 * Carries a person's registration details for protobuf-net as nine required strings covering name,
 * birth date, address, phone and email. Log emits them alphabetically and sends Email through
 * SecureProperty, while every other field uses Property.
 */
using System.Diagnostics;
using Core.Protobuf.Common;

using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
    [ProtoContract()]
    [DebuggerDisplay(@"City:{City};Country:{Country};DateOfBirth:{DateOfBirth};Email:{Email};FirstName:{FirstName};Phone:{Phone};PostalCode:{PostalCode};StreetAddress:{StreetAddress};Surname:{Surname}")]
    public class ProtoCHRegistrationData : ProtoBuf.IExtensible, ILoggableProtoObject {
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// All nine are required auto-properties with no null substitution, so an unassigned field
        /// reads as null.
        /// </summary>
        [ProtoMember(1, Name = @"firstName", IsRequired = true)]
        public string FirstName { get; set; }

        [ProtoMember(2, Name = @"surname", IsRequired = true)]
        public string Surname { get; set; }

        /// <summary>
        /// DateOfBirth is a plain string, so its format is whatever the producer sends, and nothing
        /// here parses or validates it.
        /// </summary>
        [ProtoMember(3, Name = @"dateOfBirth", IsRequired = true)]
        public string DateOfBirth { get; set; }

        [ProtoMember(4, Name = @"streetAddress", IsRequired = true)]
        public string StreetAddress { get; set; }

        [ProtoMember(5, Name = @"city", IsRequired = true)]
        public string City { get; set; }

        [ProtoMember(6, Name = @"postalCode", IsRequired = true)]
        public string PostalCode { get; set; }

        [ProtoMember(7, Name = @"country", IsRequired = true)]
        public string Country { get; set; }

        [ProtoMember(8, Name = @"phone", IsRequired = true)]
        public string Phone { get; set; }

        [ProtoMember(9, Name = @"email", IsRequired = true)]
        public string Email { get; set; }

        /// <summary>
        /// Email is the only member routed through SecureProperty, so a newly added sensitive field
        /// needs the same call to get that handling.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder.Property(City, nameof(City))
                .Property(Country, nameof(Country))
                .Property(DateOfBirth, nameof(DateOfBirth))
                .SecureProperty(Email, nameof(Email))
                .Property(FirstName, nameof(FirstName))
                .Property(Phone, nameof(Phone))
                .Property(PostalCode, nameof(PostalCode))
                .Property(StreetAddress, nameof(StreetAddress))
                .Property(Surname, nameof(Surname));
        }
    }
}
