/*
 * Holds registration details as nine required strings in a protobuf-net contract, with the same
 * tags, names and log order as ProtoCHRegistrationData but as a separate type. Each field is
 * written on every serialisation, and unknown fields are kept through the extension hook. The log
 * method reports the fields alphabetically, routing Email through SecureProperty and the rest
 * through Property.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The debugger summary names all nine members via nameof, so renaming a property keeps it
    /// valid.
    /// </summary>
    [DebuggerDisplay("City:{" + nameof(City) + "};Country:{" + nameof(Country) + "};DateOfBirth:{" + nameof(DateOfBirth) + "};Email:{" + nameof(Email) + "};FirstName:{" + nameof(FirstName) + "};Phone:{" + nameof(Phone) + "};PostalCode:{" + nameof(PostalCode) + "};StreetAddress:{" + nameof(StreetAddress) + "};Surname:{" + nameof(Surname) + "}")]
    [ProtoContract]
    public class ProtoCIDFXProMarketsRegistrationData : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Stores fields from unknown tags so they are written back unchanged.
        /// </summary>
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name="firstName", IsRequired=true)]
        public string FirstName { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name="surname", IsRequired=true)]
        public string Surname { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name="dateOfBirth", IsRequired=true)]
        public string DateOfBirth { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name="streetAddress", IsRequired=true)]
        public string StreetAddress { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name="city", IsRequired=true)]
        public string City { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name="postalCode", IsRequired=true)]
        public string PostalCode { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name="country", IsRequired=true)]
        public string Country { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name="phone", IsRequired=true)]
        public string Phone { get; set; }

        [global::ProtoBuf.ProtoMember(9, Name="email", IsRequired=true)]
        public string Email { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The log order and the SecureProperty call for Email match ProtoCHRegistrationData. A
            // change made in one type is not picked up by the other, so a field added here needs
            // its own Property or SecureProperty call.
            builder
                .Property(City, nameof(City))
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
