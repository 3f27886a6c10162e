/*
 * Declares a protobuf-net message that assigns an optional region id to a user under a required
 * broker name. The region id uses a nullable backing field, so an unassigned region is distinct
 * from region 0.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};RegionId:{RegionId};UserId:{UserId}")]
    public class ProtoCIDcTIDRegion : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId {get; set; }

        [ProtoMember(2, Name = @"brokerName", IsRequired = true)]
        public string BrokerName {get; set; }

        /// <summary>
        /// Null means no region id is present; the getter then returns 0 and
        /// ShouldSerializeRegionId returns false.
        /// </summary>
        private long? __pbn__RegionId;
        [ProtoMember(3, Name = @"regionId")]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;

        /// <summary>
        /// RegionId is logged with its presence flag; BrokerName and UserId are required and go in
        /// without one.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(BrokerName, "BrokerName")
                .Property(RegionId, ShouldSerializeRegionId(), "RegionId")
                .Property(UserId, "UserId");
        }
    }
}
