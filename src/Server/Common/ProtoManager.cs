/*
 * Defines a protobuf-net message for a manager account. It holds required ids, login, enabled
 * flag, email and name, several packed arrays of long ids, and two get-only lists. The optional
 * string, flag and timestamp fields use nullable backing fields with ShouldSerialize and Reset
 * methods. The explicit Log passes members to the builder in alphabetical order: scalars through
 * Property, Email through SecureProperty, arrays and lists through ListProperty and the timestamp
 * through TimestampProperty. PasswordHash is not passed to it.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Deleted:{Deleted};DisabledBrokerName:{DisabledBrokerName};Email:{Email};Enabled:{Enabled};Group:{Group};GroupMask:{GroupMask};Login:{Login};Manager:{Manager};ManagerId:{ManagerId};Name:{Name};PasswordHash:{PasswordHash};Permission:{Permission};PriceStream:{PriceStream};RegionId:{RegionId};SpecificGroupId:{SpecificGroupId};Template:{Template};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoManager : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "managerId", IsRequired = true)]
        public long ManagerId { get; set; }

        [ProtoMember(2, Name = "login", IsRequired = true)]
        public long Login { get; set; }

        [ProtoMember(3, Name = "enabled", IsRequired = true)]
        public bool Enabled { get; set; }

        /// <summary>
        /// IsPacked writes the ids as one length-delimited block instead of one tag per element.
        /// The array defaults to null until assigned, and the same holds for PriceStream, RegionId,
        /// Manager and SpecificGroupId.
        /// </summary>
        [ProtoMember(4, Name = "group", IsPacked = true)]
        public long[] Group { get; set; }

        /// <summary>
        /// Email and Name are required reference-typed members with no fallback, so they stay null
        /// on a new object unless assigned.
        /// </summary>
        [ProtoMember(5, Name = "email", IsRequired = true)]
        public string Email { get; set; }

        [ProtoMember(6, Name = "name", IsRequired = true)]
        public string Name { get; set; }
        private string __pbn__PasswordHash;
        [ProtoMember(7, Name = "passwordHash")]
        [DefaultValue("")]
        public string PasswordHash
        {
            // Reads "" while unset; assigning null has the same effect as ResetPasswordHash().
            get => __pbn__PasswordHash ?? "";
            set => __pbn__PasswordHash = value;
        }
        public bool ShouldSerializePasswordHash() => __pbn__PasswordHash != null;
        public void ResetPasswordHash() => __pbn__PasswordHash = null;

        private long? __pbn__UtcLastUpdateTimestamp;
        [ProtoMember(8, Name = "utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp
        {
            // Reads 0 while unset. Log hands TimestampProperty both this value and
            // ShouldSerializeUtcLastUpdateTimestamp, so the builder also receives whether it was
            // set.
            get => __pbn__UtcLastUpdateTimestamp ?? default(long);
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;

        [ProtoMember(9, Name = "permission")]
        public List<ProtoManagerPermission> Permission { get;} = new List<ProtoManagerPermission>();

        /// <summary>
        /// Marked [Obsolete], so code that uses it gets a compiler warning, yet it is still
        /// serialized under tag 10 and logged.
        /// </summary>
        [ProtoMember(10, Name = "priceStream", IsPacked = true)]
        [Obsolete]
        public long[] PriceStream { get; set; }

        private bool? __pbn__Deleted;
        [ProtoMember(11, Name = "deleted")]
        public bool Deleted
        {
            get => __pbn__Deleted ?? default(bool);
            set => __pbn__Deleted = value;
        }
        public bool ShouldSerializeDeleted() => __pbn__Deleted != null;
        public void ResetDeleted() => __pbn__Deleted = null;

        [ProtoMember(12, Name = "regionId", IsPacked = true)]
        public long[] RegionId { get; set; }

        [ProtoMember(13, Name = "manager", IsPacked = true)]
        public long[] Manager { get; set; }

        [ProtoMember(14, Name = "specificGroupId", IsPacked = true)]
        public long[] SpecificGroupId { get; set; }
        private string __pbn__GroupMask;
        [ProtoMember(15, Name = "groupMask")]
        [DefaultValue("")]
        public string GroupMask
        {
            get => __pbn__GroupMask ?? "";
            set => __pbn__GroupMask = value;
        }
        public bool ShouldSerializeGroupMask() => __pbn__GroupMask != null;
        public void ResetGroupMask() => __pbn__GroupMask = null;

        [ProtoMember(16, Name = "disabledBrokerName")]
        public List<string> DisabledBrokerName { get; } = new List<string>();

        private bool? __pbn__Template;
        /// <summary>
        /// Reads false while unset, like Deleted. Check ShouldSerializeTemplate to tell an explicit
        /// false from an absent flag.
        /// </summary>
        [ProtoMember(17, Name = "template")]
        public bool Template
        {
            get => __pbn__Template ?? default(bool);
            set => __pbn__Template = value;
        }
        public bool ShouldSerializeTemplate() => __pbn__Template != null;
        public void ResetTemplate() => __pbn__Template = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Deleted, ShouldSerializeDeleted(), "Deleted")
                .ListProperty(DisabledBrokerName, "DisabledBrokerName")
                .SecureProperty(Email, "Email")
                .Property(Enabled, "Enabled")
                .ListProperty(Group, "Group")
                .Property(GroupMask, ShouldSerializeGroupMask(), "GroupMask")
                .Property(Login, "Login")
                .ListProperty(Manager, "Manager")
                .Property(ManagerId, "ManagerId")
                .Property(Name, "Name")
                .ListProperty(Permission, "Permission")
                .ListProperty(PriceStream, "PriceStream")
                .ListProperty(RegionId, "RegionId")
                .ListProperty(SpecificGroupId, "SpecificGroupId")
                .Property(Template, ShouldSerializeTemplate(), "Template")
                .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), "UtcLastUpdateTimestamp");
        }
    }
}
