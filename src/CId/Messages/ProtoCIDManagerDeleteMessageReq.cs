/*
 * Defines a request to delete one message, identified by a required message id together with the
 * required user id and broker name, plus an optional region id. Optional members use nullable
 * backing fields, ShouldSerialize methods gate what protobuf-net writes, and the explicit Log
 * lists the properties in alphabetical order.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};MessageId:{MessageId};PayloadType:{PayloadType};RegionId:{RegionId};UserId:{UserId}")]
    public class ProtoCIDManagerDeleteMessageReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null until RegionId is assigned; because the getter returns 0 for null, code that must
        /// tell "no region" from region 0 has to check ShouldSerializeRegionId.
        /// </summary>
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_MESSAGE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_MESSAGE_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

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

        /// <summary>
        /// Tag 5 follows the optional tag 4; the tag numbers, not the declaration order, identify
        /// fields on the wire.
        /// </summary>
        [ProtoMember(5, Name = "messageId", IsRequired = true)]
        public long MessageId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(this.BrokerName, "BrokerName")
                .Property(this.MessageId, "MessageId")
                .Property(this.RegionId, this.ShouldSerializeRegionId(), "RegionId")
                .Property(this.UserId, "UserId");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
