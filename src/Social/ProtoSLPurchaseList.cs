/*
 * Defines the request and response for the algo access list: the request is only a payload-type
 * marker, and the response returns a list of ProtoSLAlgoAccess entries. Both follow the
 * nullable-backing pattern, where PayloadType reports PROTO_SL_ALGO_PURCHASES_REQ or
 * PROTO_SL_ALGO_PURCHASES_RES until assigned and is written only once assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ListPropertyOptions;

namespace Core.Protobuf.Social
{
    /// <summary>
    /// Has no fields besides the payload type, and no log hook.
    /// </summary>
    [ProtoContract]
    public class ProtoSLAlgoAccessListReq : IExtensible, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_PURCHASES_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get { return this._pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_PURCHASES_REQ; }
            set { this._pbn__PayloadType = value; }
        }

        /// <summary>
        /// protobuf-net calls this by naming convention before writing PayloadType; it returns
        /// false while the backing field is null.
        /// </summary>
        public bool ShouldSerializePayloadType() { return (this._pbn__PayloadType != null); }
        public void ResetPayloadType() { this._pbn__PayloadType = null; }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this._pbn__extensionData, createIfMissing); }
    }

    [ProtoContract]
    [DebuggerDisplay("Access:{Access};PayloadType:{PayloadType}")]
    public class ProtoSLAlgoAccessListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_PURCHASES_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get { return this._pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_PURCHASES_RES; }
            set { this._pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() { return (this._pbn__PayloadType != null); }
        public void ResetPayloadType() { this._pbn__PayloadType = null; }

        /// <summary>
        /// Never null: allocated at construction and filled in place during decoding, so an empty
        /// response decodes to an empty list.
        /// </summary>
        [ProtoMember(2, Name = "access")]
        public List<ProtoSLAlgoAccess> Access { get; } = new List<ProtoSLAlgoAccess>();

        /// <summary>
        /// Only the access list is logged, using ListPropertyOptions.None.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .ListProperty(Access, nameof(Access), None);
        
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this._pbn__extensionData, createIfMissing); }
    }
}
