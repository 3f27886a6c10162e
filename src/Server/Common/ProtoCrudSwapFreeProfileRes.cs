/*
 * Answers a swap-free profile CRUD request by returning the operation in field 2 and the affected
 * profile's 64-bit id in field 3, with the payload type in field 1. Operation starts as
 * PROTO_CREATE and SwapFreeProfileId as 0. Both are required and so written even at those values.
 * The payload type is optional on the wire and defaults to the swap-free response code.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Response given to <see cref="ProtoCrudSwapFreeProfileReq"/>.
    /// </summary>
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};SwapFreeProfileId:{SwapFreeProfileId}")]
    [ProtoContract]
    public class ProtoCrudSwapFreeProfileRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Keeps fields protobuf-net could not map to a member; allocated only on demand.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null until assigned; this is what decides whether field 1 is serialized.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false the store is returned as is, possibly null.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SWAP_FREE_PROFILE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to PROTO_CRUD_SWAP_FREE_PROFILE_RES when no value was stored, including
            // after ResetPayloadType.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SWAP_FREE_PROFILE_RES;
            // Storing a value, even the default one, makes ShouldSerializePayloadType return true.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(Operation, nameof(Operation))
            .Property(SwapFreeProfileId, nameof(SwapFreeProfileId));

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets or sets <see cref="ProtoSwapFreeProfile"/> Id.
        /// </summary>
        [ProtoMember(3, Name = "swapFreeProfileId", IsRequired = true)]
        public long SwapFreeProfileId { get; set; }

        /// <inheritdoc cref="ProtoCrudOperation"/>
        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        #endregion
    }
}
