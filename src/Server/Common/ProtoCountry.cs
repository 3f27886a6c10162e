/*
 * Defines a protobuf-net message for a country: a required numeric CountryId and Name, and an
 * optional CountryA2Code string whose unset state is tracked apart from its empty-string reading.
 * The Log method passes all three to the shared log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("CountryA2Code:{CountryA2Code};CountryId:{CountryId};Name:{Name}")]
    public class ProtoCountry : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "countryId", IsRequired = true)]
        public long CountryId { get; set; }

        [ProtoMember(2, Name = "name", IsRequired = true)]
        public string Name { get; set; }
        private string __pbn__CountryA2Code;
        [ProtoMember(3, Name = "countryA2Code")]
        [DefaultValue("")]
        public string CountryA2Code
        {
            // Reads as an empty string while unset. Only ShouldSerializeCountryA2Code tells an
            // unset code from one set to "", and assigning null through the setter has the same
            // effect as ResetCountryA2Code().
            get => __pbn__CountryA2Code ?? "";
            set => __pbn__CountryA2Code = value;
        }
        public bool ShouldSerializeCountryA2Code() => __pbn__CountryA2Code != null;
        public void ResetCountryA2Code() => __pbn__CountryA2Code = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(CountryA2Code, ShouldSerializeCountryA2Code(), "CountryA2Code")
                .Property(CountryId, "CountryId")
                .Property(Name, "Name");
        }
    }
}
