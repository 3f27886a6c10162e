/*
 * Request for one marketing link by its long Id, sent with an optional payload type under tag 1
 * and the Id under tag 2; Log reports only the Id.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkByIdReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_BY_ID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_BY_ID_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// IsRequired makes protobuf-net write Id even when it holds 0, which as the default would
        /// otherwise be skipped, so a zero Id still reaches the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"id", IsRequired = true)]
        public long Id { get; set; }
        /// <summary>
        /// The cast applies to the getter's result, so an unassigned payload type still yields the
        /// numeric value of CH_MANAGER_MARKETING_LINK_BY_ID_REQ.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Id, nameof(Id));
        }
    }
}
