/*
 * Defines the protobuf-net response that gives the current GUI settings version, a single required
 * number after the payload type tag. The tag defaults to PROTO_GUI_SETTINGS_VERSION_RES and is
 * written only after assignment. Log shows only the version.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    /// <summary>
    ///     Response for gui settings version by plantid
    /// </summary>
    public class ProtoGuiSettingsVersionRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GUI_SETTINGS_VERSION_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GUI_SETTINGS_VERSION_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        /// <summary>
        /// Unlike the settings response, only the version comes back here. IsRequired makes it
        /// written even when it is 0.
        /// </summary>
        [ProtoMember(2, Name = "currentVersion", IsRequired = true)]
        [System.Obsolete]
        public ulong CurrentVersion { get; set; }

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Stores unrecognized fields read from the wire, so that writing the message again
            // keeps them. The store is created only when createIfMissing asks for it.
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #region ILoggableProtoObject

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(CurrentVersion, nameof(CurrentVersion));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        #endregion
    }
}
