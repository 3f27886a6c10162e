/*
 * Describes a change to one execution profile by carrying the whole profile (field 3) and the
 * operation applied to it (field 2), with the payload type in field 1. This matches the field
 * layout of the execution profile CRUD request. Operation and profile are required and always
 * written. The payload type defaults to the changed-event code, and its checked uint cast for
 * IHasPayloadType throws on a negative value.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Event fired when the profile is changed on one Service and broadcast to all connected Services.
    /// </summary>
    [DebuggerDisplay("ExecutionProfile:{ExecutionProfile};Operation:{Operation};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoExecutionProfileChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Holds unrecognised fields read with the message; null until requested with
        /// createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null means no payload type was assigned, so ShouldSerializePayloadType returns false and
        /// field 1 is skipped.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the store in place only when it is missing and creation was asked for.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            // Example: an event read from bytes without field 1 reports
            // PROTO_EXECUTION_PROFILE_CHANGED_EVENT here.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_CHANGED_EVENT;
            // Assigning makes the value explicit, so it is serialized even when equal to the
            // default.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(ExecutionProfile, nameof(ExecutionProfile)).Property(Operation, nameof(Operation));

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets or sets <see cref="ProtoExecutionProfile"/>.
        /// </summary>
        [ProtoMember(3, Name = "executionProfile", IsRequired = true)]
        public ProtoExecutionProfile ExecutionProfile { get; set; }

        /// <inheritdoc cref="ProtoCrudOperation"/>
        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        #endregion
    }
}
