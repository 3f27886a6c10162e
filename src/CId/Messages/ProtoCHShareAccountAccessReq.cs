/*
 * Carries a request to share an account, with the account id in field 2 and the required ShareWith
 * string in field 3. When the payload type is unset, it falls back to the share-request constant.
 * Logging writes the account id first and then ShareWith.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "CtidTraderAccountId:{" + nameof (CtidTraderAccountId) + "};PayloadType:{" + nameof (PayloadType) +
        "};ShareWith:{" + nameof (ShareWith) + "}")]
    public class ProtoCHShareAccountAccessReq : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CH_SHARE_ACCOUNT_ACCESS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CH_SHARE_ACCOUNT_ACCESS_REQ;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        /// <summary>
        /// Clearing the value makes reads return the fallback again and drops field 1 from
        /// serialization.
        /// </summary>
        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds zero.
        /// </summary>
        [ProtoMember (2, Name = "ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        [ProtoMember (3, Name = "shareWith", IsRequired = true)]
        public string ShareWith { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (CtidTraderAccountId, nameof (CtidTraderAccountId))
                .Property (ShareWith, nameof (ShareWith));
        }
    }
}
