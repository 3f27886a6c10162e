/*
 * Defines the protobuf-net request for the current GUI settings version. After the payload type
 * tag it carries the same fields as the settings request: plant id, white label id and an optional
 * GUI item type. The tag and Type sit in nullable backing fields, so they read fallback values
 * when unset and are serialized only after assignment. The two ids are marked required.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    /// <summary>
    ///     Request for gui settings version by plantid
    /// </summary>
    public class ProtoGuiSettingsVersionReq : IExtensible, IHasPayloadType,
        ILoggableProtoObject
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GUI_SETTINGS_VERSION_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GUI_SETTINGS_VERSION_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        [ProtoMember(2, Name = "plantId", IsRequired = true)]
        [System.Obsolete]
        public string PlantId { get; set; }

        /// <summary>
        /// IsRequired makes protobuf-net write this id even when it is 0.
        /// </summary>
        [ProtoMember(3, Name = "whiteLabelId", IsRequired = true)]
        [System.Obsolete]
        public uint WhiteLabelId { get; set; }

        /// <summary>
        ///     GUI Item
        /// </summary>
        [ProtoMember(4, Name = "type")]
        [System.Obsolete]
        public uint Type
        {
            get => __pbn__Type.GetValueOrDefault();
            set => __pbn__Type = value;
        }

        /// <summary>
        /// protobuf-net checks this by naming convention. It is true only after Type has been
        /// assigned, and that includes an assignment of 0.
        /// </summary>
        public bool ShouldSerializeType() => __pbn__Type != null;

        public void ResetType() => __pbn__Type = null;

        private uint? __pbn__Type;

        #region IExtensible

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs Type with its set flag and then the two ids, making each call on the value the
            // previous call returned.
            protoLogger.Property(Type, ShouldSerializeType(), nameof(Type))
                .Property(PlantId, nameof(PlantId))
                .Property(WhiteLabelId, nameof(WhiteLabelId));
        }
    }
}
