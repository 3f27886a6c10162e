/*
 * Defines the event that reports a trader account unlinked from a user. It carries the trader
 * login, the user id and the trader id. All three are optional, each in a nullable backing field
 * that reads as 0 when unset, and only set fields are written.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerTraderAccountUnlinkedEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_TRADER_ACCOUNT_UNLINKED_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as the unlink event constant but is not written.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_TRADER_ACCOUNT_UNLINKED_EVENT;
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

        [global::ProtoBuf.ProtoMember(3, Name = @"userId")]
        public long UserId
        {
            // Returns 0 when unset; ShouldSerializeUserId is the only way to tell an absent user
            // id from 0.
            get => __pbn__UserId ?? default;
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        private long? __pbn__UserId;

        [global::ProtoBuf.ProtoMember(4, Name = @"traderId")]
        public long TraderId
        {
            get => __pbn__TraderId ?? default;
            set => __pbn__TraderId = value;
        }
        /// <summary>
        /// Reset clears the value so it is left out of the next serialization, the same as never
        /// setting it.
        /// </summary>
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // User id is logged with its presence flag while trader login is passed without one,
            // so an unset login appears as 0.
            protoLogger
                .Property(UserId, ShouldSerializeUserId(), nameof(UserId))
                .Property(TraderLogin , nameof(TraderLogin));
        }
    }
}
