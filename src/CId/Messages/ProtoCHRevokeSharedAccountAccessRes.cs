/*
 * Models the reply to a revoke request. It has no fields besides the payload type, which defaults
 * to the revoke-response constant when unset. Unknown fields read from the wire are kept in the
 * extension object.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHRevokeSharedAccountAccessRes : IExtensible, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CH_REVOKE_SHARED_ACCOUNT_ACCESS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CH_REVOKE_SHARED_ACCOUNT_ACCESS_RES;
            set => _payloadType = value;
        }

        /// <summary>
        /// protobuf-net calls this to decide whether to write field 1, so the field is emitted only
        /// after an explicit set.
        /// </summary>
        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        #endregion
    }
}
