/*
 * Funnel-list response carrying a repeated ProtoCIDFunnel field under tag 2 alongside the optional
 * payload type, plus a Log method that hands the list to the shared proto logger.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDFunnelListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_FUNNEL_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_FUNNEL_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Getter-only and created with the object, so it is never null; protobuf-net appends
        /// decoded entries to this instance, and an empty list writes nothing for tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"funnel")]
        public List<ProtoCIDFunnel> Funnel { get; } = new List<ProtoCIDFunnel>();
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // PayloadType is not logged; this message passes LogAll, whereas the marketing link
            // list response passes None.
            protoLogger.ListProperty(Funnel, nameof(Funnel), ListPropertyOptions.LogAll);
        }
    }
}
