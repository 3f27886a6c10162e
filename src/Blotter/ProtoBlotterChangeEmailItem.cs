/*
 * Holds an old and a new email address as two optional protobuf-net fields and logs both. Each
 * field keeps a nullable backing string: the getter turns null into an empty string,
 * ShouldSerialize reports whether a value was ever assigned, and Reset makes the field unset
 * again. Log passes those presence flags along with the values.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    [DebuggerDisplay("Email:{Email};OldEmail:{OldEmail}")]
    public class ProtoBlotterChangeEmailItem : IExtensible, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "oldEmail")]
        [global::System.ComponentModel.DefaultValue("")]
        public string OldEmail
        {
            get => __pbn__OldEmail ?? "";
            set => __pbn__OldEmail = value;
        }
        /// <summary>
        /// Example: after OldEmail is set to "" this returns true and an empty string is written,
        /// while a field never set returns false and is left out.
        /// </summary>
        public bool ShouldSerializeOldEmail() => __pbn__OldEmail != null;
        public void ResetOldEmail() => __pbn__OldEmail = null;

        [global::ProtoBuf.ProtoMember(2, Name = "email")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Email
        {
            get => __pbn__Email ?? "";
            set => __pbn__Email = value;
        }
        public bool ShouldSerializeEmail() => __pbn__Email != null;
        public void ResetEmail() => __pbn__Email = null;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
        private string __pbn__OldEmail;
        private string __pbn__Email;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .SecureProperty(Email, ShouldSerializeEmail(), nameof(Email))
                .SecureProperty(OldEmail, ShouldSerializeOldEmail(), nameof(OldEmail));
        }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }

}
