/*
 * Protocol-buffer message giving a strategy provider's demo and live follower counts at one
 * timestamp. The timestamp is required. Both counts are optional, and each is stored in a nullable
 * backing field. protobuf-net calls the matching ShouldSerialize method to decide whether to write
 * a count, and the Reset method clears it so it is left off the wire.
 */
using ProtoBuf;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Demo and live followers count of a strategy provider at a time
    /// </summary>
    [ProtoContract()]
    public class ProtoJMFollowersChart :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Keeps unrecognised wire fields so they survive a
                        /// deserialize-then-serialize round trip.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        [ProtoMember(2, IsRequired = false, Name = @"demoFollowersCount")]
        public long DemoFollowersCount
        {
          // An unset count reads back as 0, so use ShouldSerializeDemoFollowersCount to tell unset
          // from an explicit 0.
          get => __pbn__DemoFollowersCount.GetValueOrDefault();
          set => __pbn__DemoFollowersCount = value;
        }
        public bool ShouldSerializeDemoFollowersCount() => __pbn__DemoFollowersCount != null;
        public void ResetDemoFollowersCount() => __pbn__DemoFollowersCount = null;
          private long? __pbn__DemoFollowersCount;

        [ProtoMember(3, IsRequired = false, Name = @"liveFollowersCount")]
        public long LiveFollowersCount
        {
          // Same pattern as the demo count. Assigning 0 still marks the value as set, because the
          // backing field becomes non-null.
          get => __pbn__LiveFollowersCount.GetValueOrDefault();
          set => __pbn__LiveFollowersCount = value;
        }
        public bool ShouldSerializeLiveFollowersCount() => __pbn__LiveFollowersCount != null;
        public void ResetLiveFollowersCount() => __pbn__LiveFollowersCount = null;
          private long? __pbn__LiveFollowersCount;

        /// <summary>
        /// Public here rather than an explicit interface implementation. The counts are passed as
        /// their getter values, so an unset count reaches the builder as 0.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
          protoLogger.TimestampProperty(Timestamp, "Timestamp");
          protoLogger.Property(DemoFollowersCount, "DemoFollowersCount");
          protoLogger.Property(LiveFollowersCount, "LiveFollowersCount");
        }
    }
}
