/*
 * Carries the CID_MANAGER_USER_COMMENT_LIST_REQ request as a protobuf-net contract with a required
 * BrokerName (field 2) and an optional RegionId (field 3) after the payload type. The optional
 * field uses a nullable backing field with ShouldSerialize and Reset methods, and Log reports
 * BrokerName.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDManagerUserCommentListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_USER_COMMENT_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_USER_COMMENT_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Here BrokerName is required, so it is a plain auto-property that is always written;
        /// default! leaves it null until assigned.
        /// </summary>
        [ProtoMember(2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; } = default!;
        [ProtoMember(3, Name = "regionId")]
        public long RegionId
        {
            // Reads 0 when unset. RegionId = 0 still sends the 0, while ResetRegionId stops it
            // from being written.
            get => __pbn__RegionId ?? default(long);
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;
        private long? __pbn__RegionId;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// BrokerName is required, so it goes without a set-flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(BrokerName, "BrokerName");
        }
    }
}
