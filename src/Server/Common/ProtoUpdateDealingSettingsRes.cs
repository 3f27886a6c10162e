/*
 * Acknowledges a dealing settings update with a protobuf-net message that holds only its payload
 * type and a store for unknown tags.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#pragma warning disable 1591

namespace Core.Protobuf.Server.Common {
    [ProtoContract]
    public class ProtoUpdateDealingSettingsRes : IExtensible, IHasPayloadType {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_DEALING_SETTINGS_RES)]
        public ProtoCSPayloadType PayloadType {
            // Returns PROTO_UPDATE_DEALING_SETTINGS_RES when unset; ResetPayloadType restores that
            // state and stops the field from being written.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_DEALING_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Casts the enum to uint for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
