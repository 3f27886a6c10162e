/*
 * Defines a request naming a user id, a broker name and an optional region id, tagged with its own
 * payload type. Optional scalars use nullable backing fields so that "unset" and "set to zero"
 * stay distinct: the getter hides the difference, while the ShouldSerialize method decides whether
 * protobuf-net writes the field. Logging records all three values and passes RegionId's set flag
 * along with it.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType};RegionId:{RegionId};UserId:{UserId}")]
    public class ProtoCIDManagerDeleteChatHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Example: a fresh message reports RegionId 0 and ShouldSerializeRegionId false, so field
        /// 4 is omitted; after RegionId = 0 the flag becomes true and a 0 is written. ResetRegionId
        /// returns to the first state.
        /// </summary>
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_CHAT_HISTORY_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_CHAT_HISTORY_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds 0.
        /// </summary>
        [ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }

        [ProtoMember(3, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(4, Name = "regionId")]
        public long RegionId
        {
            get => this.__pbn__RegionId ?? 0L;
            set => this.__pbn__RegionId = new long?(value);
        }

        public bool ShouldSerializeRegionId() => this.__pbn__RegionId != null;

        public void ResetRegionId()
        {
            this.__pbn__RegionId = new long?();
        }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(this.BrokerName, "BrokerName")
                .Property(this.RegionId, this.ShouldSerializeRegionId(), "RegionId")
                .Property(this.UserId, "UserId");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
