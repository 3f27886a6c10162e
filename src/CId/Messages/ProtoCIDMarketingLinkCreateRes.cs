/*
 * Create-link response returning the new link's Id and ShortLink, both required, alongside the
 * optional payload type; Log reports those two values.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkCreateRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Required, so an Id of 0 is still written rather than skipped as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"id", IsRequired = true)]
        public long Id { get; set; }
        [global::ProtoBuf.ProtoMember(3, Name = @"shortLink", IsRequired = true)]
        public string ShortLink { get; set; }
        /// <summary>
        /// An unassigned payload type still casts to the number of
        /// CH_MANAGER_MARKETING_LINK_CREATE_RES, because the getter supplies that default.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The payload type is left out of the log; only the Id and ShortLink pair is recorded.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Id, nameof(Id))
                .Property(ShortLink, nameof(ShortLink));
        }
    }
}
