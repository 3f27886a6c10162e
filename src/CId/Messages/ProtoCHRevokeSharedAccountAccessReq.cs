/*
 * Holds the request that names one account by id in required field 2, with field 1 giving the
 * payload kind. When the payload type is unset, it falls back to the revoke-request constant, so a
 * new instance already reports the right kind. Logging writes only the account id.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "CtidTraderAccountId:{" + nameof (CtidTraderAccountId) + "};PayloadType:{" + nameof (PayloadType) + "}")]
    public class ProtoCHRevokeSharedAccountAccessReq : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        /// <summary>
        /// Null means the payload type was never set. The getter then returns the request constant,
        /// and field 1 is left off the wire.
        /// </summary>
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        /// <summary>
        /// The checked cast throws OverflowException for an enum value outside the uint range
        /// instead of wrapping it.
        /// </summary>
        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CH_REVOKE_SHARED_ACCOUNT_ACCESS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CH_REVOKE_SHARED_ACCOUNT_ACCESS_REQ;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        [ProtoMember (2, Name = "ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (CtidTraderAccountId, nameof (CtidTraderAccountId));
        }
    }
}
