/*
 * Carries a manager request that sends one blotter message for a broker. Two required flags,
 * AllGroups and AllPreferredLanguages, each sit beside an optional list of values, GroupId and
 * PreferredLanguage. The required message object is in field 7. Logging writes the two flags and
 * the broker name first, then GroupId, the message and the language list, which differs from the
 * wire order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "AllGroups:{" + nameof (AllGroups) + "};AllPreferredLanguages:{" + nameof (AllPreferredLanguages) +
        "};BrokerName:{" + nameof (BrokerName) + "};GroupId:{" + nameof (GroupId) + "};Message:{" + nameof (Message) +
        "};PayloadType:{" + nameof (PayloadType) + "};PreferredLanguage:{" + nameof (PreferredLanguage) + "}")]
    public class ProtoCIDManagerSendBlotterMessageReq : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CID_MANAGER_SEND_BLOTTER_MESSAGE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_MANAGER_SEND_BLOTTER_MESSAGE_REQ;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        [ProtoMember (2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        /// <summary>
        /// Required booleans are written even when false.
        /// </summary>
        [ProtoMember (3, Name = "allGroups", IsRequired = true)]
        public bool AllGroups { get; set; }

        /// <summary>
        /// Unlike the other collection in this class, this is a settable array with no initializer.
        /// It stays null until it is assigned or field 4 is read.
        /// </summary>
        [ProtoMember (4, Name = "groupId")]
        public long[] GroupId { get; set; }

        [ProtoMember (5, Name = "allPreferredLanguages", IsRequired = true)]
        public bool AllPreferredLanguages { get; set; }

        /// <summary>
        /// Get-only and created with the instance, so it is never null. Deserialization appends
        /// each field 6 entry to it.
        /// </summary>
        [ProtoMember (6, Name = "preferredLanguage")]
        public List<string> PreferredLanguage { get; } = new List<string>();

        [ProtoMember (7, Name = "message", IsRequired = true)]
        public ProtoCIDBlotterMessage Message { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (AllGroups, nameof (AllGroups))
                .Property (AllPreferredLanguages, nameof (AllPreferredLanguages))
                .Property (BrokerName, nameof (BrokerName))
                .ListProperty (GroupId, nameof (GroupId), ListPropertyOptions.None)
                .Property (Message, nameof (Message))
                .ListProperty (PreferredLanguage, nameof (PreferredLanguage), ListPropertyOptions.None);
        }
    }
}
