/*
 * Asks for the list of execution profiles and carries no data besides its payload type. Because
 * the payload type is only written once assigned, a fresh instance serializes with no fields of
 * its own. Unlike most of its sibling messages it offers no logging or debugger display.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Represents a <see cref="ProtoExecutionProfile"/> list request.
    /// <br/>Response is <see cref="ProtoExecutionProfileListRes"/>.
    /// </summary>
    [ProtoContract]
    public class ProtoExecutionProfileListReq : IExtensible, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Keeps unknown fields read with this message; null until first requested.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null until PayloadType is assigned, which makes ShouldSerializePayloadType return false
        /// for a fresh request.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Allocates the extension store through the ref argument only when createIfMissing is
            // true.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to PROTO_EXECUTION_PROFILE_LIST_REQ when nothing was stored.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_LIST_REQ;
            // Any assignment turns on serialization of field 1.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion
    }
}
