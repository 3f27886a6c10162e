/*
 * Carries one manager record as a protobuf-net message with a nested permission list, and logs
 * every field through an IProtoLogBuilder in alphabetical order.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public class ProtoCHManager: IExtensible, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, IsRequired = true, Name = "managerId")]
        public long ManagerId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "login")]
        public long Login { get; set; }

        /// <summary>
        /// This field is optional and has no initializer, so it stays null unless it is set or read
        /// from the wire; a null array writes nothing for field 3.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "group")]
        public long[] Group { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "email")]
        public string Email { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Get-only and created up front, so it is never null; deserialized permissions are added
        /// to it.
        /// </summary>
        [ProtoMember(6, Name = "permission")]
        public List<ProtoCHManagerPermission> Permission { get; } = new List<ProtoCHManagerPermission>();

        /// <summary>
        /// Public rather than an explicit interface implementation, so callers can invoke it
        /// directly on a ProtoCHManager.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(Email, nameof(Email))
                .ListProperty(Group, nameof(Group), ListPropertyOptions.LogAll)
                .Property(Login, nameof(Login))
                .Property(ManagerId, nameof(ManagerId))
                .Property(Name, nameof(Name))
                .ListProperty(Permission, nameof(Permission), ListPropertyOptions.LogAll);
    }
}
