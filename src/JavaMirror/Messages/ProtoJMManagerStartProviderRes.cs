/*
 * Builds the protobuf-net reply to a start-provider request; it carries no data beyond its payload
 * type, which reads as JM_MANAGER_START_PROVIDER_RES when unset. It implements IExtensible and
 * IHasPayloadType but not ILoggableProtoObject, so it has no Log method.
 */
using global::ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMManagerStartProviderRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        /// <summary>
        /// Null until assigned. In that case tag 1 is omitted and the message serializes with no
        /// known fields at all.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_START_PROVIDER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_START_PROVIDER_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
