/*
 * Defines a protobuf-net message that reports a change in algo access, with a required reason and
 * operation and a repeated list of access entries. Its payload type is held in a nullable field,
 * so it is written only once assigned. The log output covers every field except the payload type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ListPropertyOptions;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("Access:{Access};Operation:{Operation};PayloadType:{PayloadType};Reason:{Reason}")]
    public class ProtoSLAlgoAccessChangeEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        /// <summary>
        /// Null until PayloadType is assigned: the getter then falls back to
        /// PROTO_SL_ALGO_ACCESS_CHANGE_EVENT and ShouldSerializePayloadType returns false, so the
        /// field is not written.
        /// </summary>
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_ACCESS_CHANGE_EVENT)]
        public ProtoSocialPayloadType PayloadType
        {
            get { return this._pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_ACCESS_CHANGE_EVENT; }
            set { this._pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() { return (this._pbn__PayloadType != null); }
        public void ResetPayloadType() { this._pbn__PayloadType = null; }

        /// <summary>
        /// Required, so REDEEMED from the initializer is sent even if the caller never sets Reason.
        /// </summary>
        [ProtoMember(3, Name = "reason", IsRequired = true)]
        public ProtoSLAlgoAccessChangeReason Reason { get; set; } = ProtoSLAlgoAccessChangeReason.REDEEMED;

        /// <summary>
        /// Get-only and created up front, so it is never null; protobuf-net fills it by adding each
        /// decoded element.
        /// </summary>
        [ProtoMember(4, Name = "access")]
        public List<ProtoSLAlgoAccess> Access { get; } = new List<ProtoSLAlgoAccess>();

        [ProtoMember(5, Name = "operation", IsRequired = true)]
        public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .ListProperty(Access, nameof(Access), None)
            .Property(Operation, nameof(Operation))
            .Property(Reason, nameof(Reason));

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this._pbn__extensionData, createIfMissing); }
    }
}
