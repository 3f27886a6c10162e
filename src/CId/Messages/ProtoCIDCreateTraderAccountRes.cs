/*
 * This message reports CID_CREATE_TRADER_ACCOUNT_RES as its payload type even when field 1 is
 * absent. It writes field 1 only after that field has been assigned, and it exposes the value as a
 * plain number through IHasPayloadType so a framing envelope can carry it.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Answers ProtoCIDCreateTraderAccountReq. Its only field is its payload type, which
    /// CIDMessagesMapModule maps to it.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDCreateTraderAccountRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CREATE_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // With nothing stored, the getter returns CID_CREATE_TRADER_ACCOUNT_RES, which matches
            // the DefaultValue attribute above.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CREATE_TRADER_ACCOUNT_RES;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// This is true once any value has been set, including the default value, and protobuf-net
        /// then writes field 1.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The enum is cast to its underlying number, which is the form Frame copies into
        /// ProtoMessage.PayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
