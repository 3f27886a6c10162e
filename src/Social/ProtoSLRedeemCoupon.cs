/*
 * Defines the coupon redemption exchange: a request carrying a required code string and a response
 * carrying a required algorithm id. Both use the nullable payload-type field, which defaults to
 * PROTO_SL_ALGO_COUPON_REDEEM_REQ or PROTO_SL_ALGO_COUPON_REDEEM_RES. Each logs its one data field
 * but not the payload type.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ListPropertyOptions;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("Code:{Code};PayloadType:{PayloadType}")]
    public class ProtoSLAlgoCouponRedeemReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        /// <summary>
        /// Null until PayloadType is set; ShouldSerializePayloadType reads this field to decide
        /// whether tag 1 is written.
        /// </summary>
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get { return this._pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_REQ; }
            set { this._pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() { return (this._pbn__PayloadType != null); }
        public void ResetPayloadType() { this._pbn__PayloadType = null; }

        /// <summary>
        /// Required and without an initializer, so it stays null until assigned.
        /// </summary>
        [ProtoMember(2, Name = "code", IsRequired = true)]
        public string Code { get; set; }

        /// <summary>
        /// Unlike NickName in the broker link request, Code is logged through the plain Property
        /// call.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(Code, nameof(Code));

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this._pbn__extensionData, createIfMissing); }
    }

    [ProtoContract]
    [DebuggerDisplay("AlgorithmId:{AlgorithmId};PayloadType:{PayloadType}")]
    public class ProtoSLAlgoCouponRedeemRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get { return this._pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_RES; }
            set { this._pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() { return (this._pbn__PayloadType != null); }
        public void ResetPayloadType() { this._pbn__PayloadType = null; }

        /// <summary>
        /// Required, so it is always written; an instance whose id was never assigned sends 0.
        /// </summary>
        [ProtoMember(2, Name = "algorithmId", IsRequired = true)]
        public long AlgorithmId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(AlgorithmId, nameof(AlgorithmId));

        /// <summary>
        /// Casts the enum to uint so the numeric message kind is available through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Keeps fields this class does not declare in _pbn__extensionData, which Extensible
        /// creates when first needed.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref this._pbn__extensionData, createIfMissing); }
    }
}
