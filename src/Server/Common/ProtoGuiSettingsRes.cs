/*
 * Defines the protobuf-net response to a GUI settings request. Next to the payload type tag it
 * holds a version number and the settings as raw bytes. The tag defaults to PROTO_GUI_SETTINGS_RES
 * and is written only once assigned, while both data fields are marked required. The debugger
 * display and Log show the version and the settings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Response for gui settings
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("CurrentVersion:{CurrentVersion};PayloadType:{PayloadType};Settings:{Settings}")]
    public class ProtoGuiSettingsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GUI_SETTINGS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GUI_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;


        /// <summary>
        /// IsRequired makes protobuf-net write the version even when it is 0.
        /// </summary>
        [ProtoMember(2, Name = "currentVersion", IsRequired = true)]
        [System.Obsolete]
        public ulong CurrentVersion { get; set; }

        [ProtoMember(3, Name = "settings", IsRequired = true)]
        [System.Obsolete]
        public byte[] Settings { get; set; }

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

        /// <summary>
        /// This is an explicit implementation, so Log can be called only through an
        /// ILoggableProtoObject reference, unlike the public Log in the request classes.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(CurrentVersion, nameof(CurrentVersion))
                .Property(Settings, nameof(Settings));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
