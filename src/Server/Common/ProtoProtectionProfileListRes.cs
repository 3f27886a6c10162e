/*
 * Returns protection profiles as a repeated field 2, with the payload type in field 1. The list
 * exists from construction and has no setter, so callers and protobuf-net both add to the same
 * instance. An empty list puts no entries on the wire. Logging passes the list with
 * ListPropertyOptions.None.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Response to received <see cref="ProtoProtectionProfileListReq"/>.
    /// </summary>
    [DebuggerDisplay("PayloadType:{PayloadType};ProtectionProfile:{ProtectionProfile}")]
    [ProtoContract]
    public class ProtoProtectionProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Holds fields protobuf-net did not recognise; allocated only on demand.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null means unassigned; ShouldSerializePayloadType then returns false and field 1 is
        /// skipped.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false this may return null when no unknown fields were read.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PROTECTION_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Example: a response filled only with profiles still reports
            // PROTO_PROTECTION_PROFILE_LIST_RES here.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PROTECTION_PROFILE_LIST_RES;
            // Storing a value makes it explicit and serialized even when it equals the default.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(ProtectionProfile, nameof(ProtectionProfile), ListPropertyOptions.None);

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets or sets <see cref="ProtoProtectionProfile"/>.
        /// </summary>
        [ProtoMember(2, Name = "protectionProfile")]
        public List<ProtoProtectionProfile> ProtectionProfile { get; } = new List<ProtoProtectionProfile>();

        #endregion
    }
}
