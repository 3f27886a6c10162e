/*
 * Defines the event that reports a trader account linked to a ctid. It carries the trader login,
 * the new profile, the previous user id and the trader id. Each numeric field is optional with a
 * nullable backing store, while the profile is a required nested message. A receiver can tell sent
 * values from absent ones through the ShouldSerialize methods.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerTraderAccountLinkedEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_TRADER_ACCOUNT_LINKED_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_TRADER_ACCOUNT_LINKED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"traderLogin")]
        public long TraderLogin
        {
            get => __pbn__TraderLogin ?? default;
            set => __pbn__TraderLogin = value;
        }
        public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin != null;
        public void ResetTraderLogin() => __pbn__TraderLogin = null;
        private long? __pbn__TraderLogin;

        /// <summary>
        /// Required nested message; it starts null on a new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"profile")]
        public ProtoCHCtidProfile Profile { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"previousUserId")]
        public long PreviousUserId
        {
            // Reads as 0 when no previous user was sent; use ShouldSerializePreviousUserId, not
            // the value, to tell an absent id from 0.
            get => __pbn__PreviousUserId ?? default;
            set => __pbn__PreviousUserId = value;
        }
        public bool ShouldSerializePreviousUserId() => __pbn__PreviousUserId != null;
        public void ResetPreviousUserId() => __pbn__PreviousUserId = null;
        private long? __pbn__PreviousUserId;

        [global::ProtoBuf.ProtoMember(5, Name = @"traderId")]
        public long TraderId
        {
            get => __pbn__TraderId ?? default;
            set => __pbn__TraderId = value;
        }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Keeps fields with unknown numbers in __pbn__extensionData so they survive a decode and a
        /// re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Optional fields are logged with their presence flag, in an order that differs from
            // the field numbers; the required profile is logged without one.
            protoLogger
                .Property(PreviousUserId, ShouldSerializePreviousUserId(), nameof(PreviousUserId))
                .Property(TraderLogin, ShouldSerializeTraderLogin(), nameof(TraderLogin))
                .Property(Profile, nameof(Profile))
                .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
        }
    }
}
