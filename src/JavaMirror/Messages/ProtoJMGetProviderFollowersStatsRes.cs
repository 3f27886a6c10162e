/*
 * Carries four follower counts as a protobuf-net response tagged
 * JM_GET_PROVIDER_FOLLOWERS_STATS_RES. Every count is a required long with no presence tracking,
 * so each is written on every serialization, even when 0. The payload type is written only after
 * it has been set. Log is public and emits the four counts in field-number order.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ProtoJMGetProviderFollowersStatsRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Null means unset: the getter then returns JM_GET_PROVIDER_FOLLOWERS_STATS_RES and
        /// ShouldSerializePayloadType returns false.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_PROVIDER_FOLLOWERS_STATS_RES)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_PROVIDER_FOLLOWERS_STATS_RES;
                }
                else
                {
                    return val.GetValueOrDefault();
                }
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }
        public bool ShouldSerializePayloadType()
        {
            return (this.__pbn__PayloadType != null);
        }
        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }
        
        /// <summary>
        /// Fields 2 to 5 are independent required values. This class enforces no relation between
        /// them, for example that the live and demo counts add up to FollowersCount.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"followersCount", IsRequired=true)]
        public long FollowersCount { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"activeLiveFollowersCount", IsRequired=true)]
        public long ActiveLiveFollowersCount { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"activeDemoFollowersCount", IsRequired=true)]
        public long ActiveDemoFollowersCount { get; set; }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"allTimeActiveFollowersCount", IsRequired=true)]
        public long AllTimeActiveFollowersCount { get; set; }

        /// <summary>
        /// Numeric form of PayloadType for IHasPayloadType callers.
        /// </summary>
        uint IHasPayloadType.PayloadType => ((uint)this.PayloadType);

        /// <summary>
        /// Uses separate calls rather than a chain. Each call passes only a value and a name,
        /// because none of the counts has a presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(FollowersCount, nameof(FollowersCount));
            protoLogger.Property(ActiveLiveFollowersCount, nameof(ActiveLiveFollowersCount));
            protoLogger.Property(ActiveDemoFollowersCount, nameof(ActiveDemoFollowersCount));
            protoLogger.Property(AllTimeActiveFollowersCount, nameof(AllTimeActiveFollowersCount));
        }
    }
}
