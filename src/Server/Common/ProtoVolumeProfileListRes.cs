/*
 * Returns volume profiles as a repeated field 2, with the payload type in field 1. The list is
 * created once per instance with no setter, so entries are added to it rather than replacing it.
 * An empty list sends no entries. Logging passes the list with ListPropertyOptions.None, and the
 * payload type falls back to the volume profile list response code when unset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// A collection of VolumeProfile.
    /// </summary>
    [DebuggerDisplay("PayloadType:{PayloadType};VolumeProfile:{VolumeProfile}")]
    [ProtoContract]
    public class ProtoVolumeProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Keeps unknown fields read with the message; null until requested with createIfMissing
        /// true.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null marks the payload type as unassigned, which keeps field 1 off the wire.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lazily creates the store through the ref argument only when asked to.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_VOLUME_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Example: a new instance reports PROTO_VOLUME_PROFILE_LIST_RES without anything being
            // stored.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_VOLUME_PROFILE_LIST_RES;
            // Any assignment, even of the default, makes ShouldSerializePayloadType return true
            // until ResetPayloadType is called.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(VolumeProfile, nameof(VolumeProfile), ListPropertyOptions.None);

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets the VolumeProfiles.
        /// </summary>
        [ProtoMember(2, Name = "volumeProfile")]
        public List<ProtoVolumeProfile> VolumeProfile { get; } = new List<ProtoVolumeProfile>();

        #endregion
    }
}
