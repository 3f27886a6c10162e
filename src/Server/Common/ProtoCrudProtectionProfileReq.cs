/*
 * Carries one protection profile and the CRUD operation to apply to it as a protobuf-net message,
 * using payload type, operation and profile as fields 1, 2 and 3. The profile and the operation
 * are required, so they are always written. The payload type is optional on the wire and defaults
 * to the protection profile request code when absent. Casting it to uint for IHasPayloadType is
 * checked and throws on a negative value.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Represents an <see cref="ProtoProtectionProfile"/> <inheritdoc cref="ProtoCrudOperation"/> request.
    /// <br/>Execution or confirmation response is <see cref="ProtoCrudProtectionProfileRes"/>.
    /// </summary>
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};ProtectionProfile:{ProtectionProfile}")]
    [ProtoContract]
    public class ProtoCrudProtectionProfileReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Keeps any unknown fields read by protobuf-net; null until the extension store is first
        /// requested with createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Nullable so that "never set" can be told apart from "set to the default": only a
        /// non-null value makes ShouldSerializePayloadType return true.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Allocates the store lazily through the ref parameter, so messages without unknown
            // fields carry no extra object.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_PROTECTION_PROFILE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Example: after ResetPayloadType, or for bytes without field 1, this yields
            // PROTO_CRUD_PROTECTION_PROFILE_REQ.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_PROTECTION_PROFILE_REQ;
            // Writing any value, including the default code, causes field 1 to be serialized from
            // then on.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(Operation, nameof(Operation)).Property(ProtectionProfile, nameof(ProtectionProfile));

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets or sets <see cref="ProtoProtectionProfile"/>.
        /// </summary>
        [ProtoMember(3, Name = "protectionProfile", IsRequired = true)]
        public ProtoProtectionProfile ProtectionProfile { get; set; }

        /// <inheritdoc cref="ProtoCrudOperation"/>
        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        #endregion
    }
}
