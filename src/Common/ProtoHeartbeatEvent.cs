/*
 * Defines the heartbeat event contract, whose only field is its payload type. An unset value reads
 * as HEARTBEAT_EVENT and is written only after it has been assigned, per
 * ShouldSerializePayloadType.
 */
using ProtoBuf;
using System.ComponentModel;


namespace Core.Protobuf.Common
{
    [ProtoContract]
    public class ProtoHeartbeatEvent : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoPayloadType.HEARTBEAT_EVENT)]
        public ProtoPayloadType PayloadType {
            get => __pbn__PayloadType ?? ProtoPayloadType.HEARTBEAT_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Exposes the enum as a uint for code that handles payload types by number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
