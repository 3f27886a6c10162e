/*
 * Describes a user login as seven optional protobuf-net fields: five strings for app, device,
 * client IP, country code and city, plus latitude and longitude doubles. Each value lives in a
 * nullable backing field, so the object knows which fields were actually set. Getters substitute
 * an empty string or 0 for unset fields, ShouldSerialize decides what protobuf-net writes, and
 * Reset clears a field. Log forwards every value together with its presence flag.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoBlotterUserLoginItem : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Gives protobuf-net the extension store, created on demand, which keeps undeclared fields
        /// across a read and a write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "appName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AppName
        {
            // Assigning null marks AppName unset again, which has the same effect as ResetAppName.
            get => __pbn__AppName ?? "";
            set => __pbn__AppName = value;
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;

        [global::ProtoBuf.ProtoMember(2, Name = "deviceName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceName
        {
            get => __pbn__DeviceName ?? "";
            set => __pbn__DeviceName = value;
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;

        [global::ProtoBuf.ProtoMember(3, Name = "clientIp")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientIp
        {
            get => __pbn__ClientIp ?? "";
            set => __pbn__ClientIp = value;
        }
        public bool ShouldSerializeClientIp() => __pbn__ClientIp != null;
        public void ResetClientIp() => __pbn__ClientIp = null;

        [global::ProtoBuf.ProtoMember(4, Name = "countryIsoCode")]
        [global::System.ComponentModel.DefaultValue("")]
        public string CountryIsoCode
        {
            get => __pbn__CountryIsoCode ?? "";
            set => __pbn__CountryIsoCode = value;
        }
        public bool ShouldSerializeCountryIsoCode() => __pbn__CountryIsoCode != null;
        public void ResetCountryIsoCode() => __pbn__CountryIsoCode = null;

        [global::ProtoBuf.ProtoMember(5, Name = "city")]
        [global::System.ComponentModel.DefaultValue("")]
        public string City
        {
            get => __pbn__City ?? "";
            set => __pbn__City = value;
        }
        public bool ShouldSerializeCity() => __pbn__City != null;
        public void ResetCity() => __pbn__City = null;

        [global::ProtoBuf.ProtoMember(6, Name = "latitude")]
        public double Latitude
        {
            // An unset latitude reads as 0.0, the same as a real coordinate of 0. Only
            // ShouldSerializeLatitude tells the two apart.
            get => __pbn__Latitude ?? default(double);
            set => __pbn__Latitude = value;
        }
        /// <summary>
        /// Example: setting Latitude to 0.0 makes this true, so the zero is written. After
        /// ResetLatitude it is false and the field is left out.
        /// </summary>
        public bool ShouldSerializeLatitude() => __pbn__Latitude != null;
        public void ResetLatitude() => __pbn__Latitude = null;

        [global::ProtoBuf.ProtoMember(7, Name = "longitude")]
        public double Longitude
        {
            get => __pbn__Longitude ?? default(double);
            set => __pbn__Longitude = value;
        }
        public bool ShouldSerializeLongitude() => __pbn__Longitude != null;
        public void ResetLongitude() => __pbn__Longitude = null;

        /// <summary>
        /// Passes each field with its presence flag, so the builder receives both the value the
        /// getter returns and whether it was actually set. The members are logged in alphabetical
        /// order, not in field-number order.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .Property(City, ShouldSerializeCity(), nameof(City))
                .Property(ClientIp, ShouldSerializeClientIp(), nameof(ClientIp))
                .Property(CountryIsoCode, ShouldSerializeCountryIsoCode(), nameof(CountryIsoCode))
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
                .Property(Latitude, ShouldSerializeLatitude(), nameof(Latitude))
                .Property(Longitude, ShouldSerializeLongitude(), nameof(Longitude));
        }

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
        private string __pbn__AppName;
        private string __pbn__DeviceName;
        private string __pbn__ClientIp;
        private string __pbn__CountryIsoCode;
        private string __pbn__City;
        /// <summary>
        /// Nullable so that an unset coordinate can be told apart from one set to 0.0.
        /// </summary>
        private double? __pbn__Latitude;
        private double? __pbn__Longitude;
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }

}
