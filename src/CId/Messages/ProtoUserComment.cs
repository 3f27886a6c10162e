/*
 * Declares a protobuf-net message that attaches a required comment text to a required user id. It
 * also carries an optional broker name and an optional region id. The optional fields track
 * presence through nullable backing fields with ShouldSerialize and Reset methods.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoUserComment : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        [ProtoMember(2, Name = @"comment", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Null means absent; the getter returns "" in that case, so an empty BrokerName alone does
        /// not show whether the field was sent.
        /// </summary>
        private string __pbn__BrokerName;
        [DefaultValue("")]
        [ProtoMember(3, Name = @"brokerName")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        /// <summary>
        /// When absent, RegionId reads 0 and is left out of serialization; ResetRegionId returns it
        /// to that state.
        /// </summary>
        private long? __pbn__RegionId;
        [ProtoMember(4, Name = @"regionId")]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;

        /// <summary>
        /// Passes Comment and UserId, the two required fields, to the builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Comment, "Comment")
                .Property(UserId, "UserId");
        }
    }
}
