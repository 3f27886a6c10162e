/*
 * Returns execution profiles as a repeated field 2, with the payload type in field 1. The list is
 * created with the instance and cannot be replaced, so callers add to it and protobuf-net fills it
 * while reading. An empty list writes no entries, which the reader sees as no profiles. Logging
 * passes the whole list with ListPropertyOptions.None.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Response to received <see cref="ProtoExecutionProfileListReq"/>.
    /// </summary>
    [DebuggerDisplay("ExecutionProfile:{ExecutionProfile};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoExecutionProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        #region Fields

        /// <summary>
        /// Holds fields protobuf-net did not recognise; created only on request.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Null means unassigned, so field 1 is omitted and readers fall back to the response code.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the current store, creating it first only when asked to and when it is still
            // null.
            return Extensible.GetExtensionObject(
                ref __pbn__extensionData,
                createIfMissing
            );
        }

        /// <summary>
        /// Gets or sets the <see cref="ProtoCSPayloadType"/>.
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Example: a response built with new and only filled with profiles still reports
            // PROTO_EXECUTION_PROFILE_LIST_RES.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXECUTION_PROFILE_LIST_RES;
            // Setting a value, even the default, forces field 1 to be written until
            // ResetPayloadType clears it.
            set => __pbn__PayloadType = value;
        }

        /// <inheritdoc/>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <inheritdoc/>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <inheritdoc/>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(ExecutionProfile, nameof(ExecutionProfile), ListPropertyOptions.None);

        /// <inheritdoc/>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        #endregion

        #region Proto Options

        /// <summary>
        /// Gets or sets <see cref="ProtoExecutionProfile"/>.
        /// </summary>
        /// <remarks>Empty collection = No profiles to be returned.</remarks>
        [ProtoMember(2, Name = "executionProfile")]
        public List<ProtoExecutionProfile> ExecutionProfile { get; } = new List<ProtoExecutionProfile>();

        #endregion
    }
}
