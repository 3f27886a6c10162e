/*
 * Marketing-link list response holding a repeated ProtoCIDMarketingLink field under tag 2 next to
 * the optional payload type; Log passes the list to the proto logger.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Created with the object and getter-only, so it is never null; decoded links are appended
        /// to this list, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"link")]
        public List<ProtoCIDMarketingLink> Link { get; } = new List<ProtoCIDMarketingLink>();
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Passes ListPropertyOptions.None for the links, where the funnel-list response passes
            // LogAll; the payload type is not logged.
            protoLogger.ListProperty(Link, nameof(Link), ListPropertyOptions.None);
        }
    }
}
