/*
 * Defines a reporting follower with a required follower id, trader login and manager-environment
 * flag, all logged without presence flags.
 */
using ProtoBuf;
using System.Diagnostics;




namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("FollowerId:{FollowerId};IsFromManagerEnvironment:{IsFromManagerEnvironment};TraderLogin:{TraderLogin}")]
    public class ProtoJMReportingFollower : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"followerId", IsRequired = true)]
        public long FollowerId { get; set; }

        [ProtoMember(2, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Field number 3 is skipped; tag 4 must stay as it is to match already-encoded data.
        /// </summary>
        [ProtoMember(4, Name = @"isFromManagerEnvironment", IsRequired = true)]
        public bool IsFromManagerEnvironment { get; set; }
        /// <summary>
        /// Logs all three values in alphabetical order, none with a presence flag, since every
        /// field is required.
        /// </summary>
        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            builder.Property(FollowerId, "FollowerId").Property(IsFromManagerEnvironment, "IsFromManagerEnvironment").Property(TraderLogin, "TraderLogin");
        }
    }
}
