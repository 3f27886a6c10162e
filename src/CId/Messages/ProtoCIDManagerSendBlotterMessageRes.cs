/*
 * Models the reply to sending a blotter message. It holds a required user count next to the
 * payload type, which defaults to the send-response constant when unset. Logging writes only the
 * count.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay ("PayloadType:{" + nameof (PayloadType) + "};UsersAmount:{" + nameof (UsersAmount) + "}")]
    public class ProtoCIDManagerSendBlotterMessageRes : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CID_MANAGER_SEND_BLOTTER_MESSAGE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_MANAGER_SEND_BLOTTER_MESSAGE_RES;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        /// <summary>
        /// After a reset, the getter returns the response constant again and field 1 is no longer
        /// written.
        /// </summary>
        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// This is a required int, so a count of zero is serialized explicitly rather than omitted.
        /// </summary>
        [ProtoMember (2, Name = "usersAmount", IsRequired = true)]
        public int UsersAmount { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (UsersAmount, nameof (UsersAmount));
        }
    }
}
