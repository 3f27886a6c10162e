/*
 * Holds one country record as a protobuf-net message with a numeric id, a name and an ISO code.
 * All three are marked IsRequired, so protobuf-net writes them even when they hold default values.
 * IExtensible keeps fields this contract does not declare, and ILoggableProtoObject hands the
 * three values to a log builder.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("CountryId:{CountryId};CountryIsoCode:{CountryIsoCode};CountryName:{CountryName}")]
    public class ProtoCIDCountry : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true. It then holds the
        /// unknown fields, so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"countryId", IsRequired = true)]
        public long CountryId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"countryName", IsRequired = true)]
        public string CountryName { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"countryIsoCode", IsRequired = true)]
        public string CountryIsoCode { get; set; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .Property(CountryId, nameof(CountryId))
            .Property(CountryIsoCode, nameof(CountryIsoCode))
            .Property(CountryName, nameof(CountryName))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
