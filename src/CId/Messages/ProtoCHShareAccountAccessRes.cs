/*
 * Models the empty reply to a share request: only the payload type exists, and it defaults to the
 * share-response constant when not set.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHShareAccountAccessRes : IExtensible, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        /// <summary>
        /// Stays null after construction and after reading a message without field 1, so
        /// PayloadType still reports the response constant.
        /// </summary>
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        /// <summary>
        /// Exposes the enum as a uint for code that reads payload types generically. The checked
        /// cast throws on an out-of-range value.
        /// </summary>
        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CH_SHARE_ACCOUNT_ACCESS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CH_SHARE_ACCOUNT_ACCESS_RES;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        #endregion
    }
}
