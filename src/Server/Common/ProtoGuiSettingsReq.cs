/*
 * Defines the protobuf-net request for GUI settings: a payload type tag, a plant id, a white label
 * id and an optional GUI item type. The tag and Type use nullable backing fields, so each reads a
 * fallback value when unset but is serialized only after assignment. The two ids are marked
 * required. Log hands the three data fields to the log builder.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Запрос для обновления настроек
    /// </summary>
    [ProtoContract]
    public class ProtoGuiSettingsReq : IExtensible, IHasPayloadType,
        ILoggableProtoObject
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GUI_SETTINGS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GUI_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        [ProtoMember(2, Name = "plantId", IsRequired = true)]
        [System.Obsolete]
        public string PlantId { get; set; }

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
            // Reads 0 when unset. For example, a new request has Type 0 and ShouldSerializeType
            // false, so field 4 is left out. Assigning 0 makes field 4 appear with the value 0.
            get => __pbn__Type.GetValueOrDefault();
            set => __pbn__Type = value;
        }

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

        #region ILoggableProtoObject

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Passes ShouldSerializeType() along with Type, so the builder also gets whether the
            // type was set, since the value alone reads 0 either way.
            protoLogger.Property(Type, ShouldSerializeType(), nameof(Type))
                .Property(PlantId, nameof(PlantId))
                .Property(WhiteLabelId, nameof(WhiteLabelId));
        }

        #endregion
    }
}
