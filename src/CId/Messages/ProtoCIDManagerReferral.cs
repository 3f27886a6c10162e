/*
 * Declares a protobuf-net message that links a required user id to an optional trader id and an
 * optional trader login. Each optional value uses a nullable backing field, so "unset" is distinct
 * from zero. The declared tags start at 2.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerReferral : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(2, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// When null, TraderId is absent from the wire and reads as 0; ResetTraderId restores that
        /// state.
        /// </summary>
        private long? __pbn__TraderId;
        [ProtoMember(3, Name = @"traderId")]
        public long TraderId
        {
            get => __pbn__TraderId ?? default;
            set => __pbn__TraderId = value;
        }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;

        /// <summary>
        /// TraderLogin follows the same presence rule under tag 4.
        /// </summary>
        private long? __pbn__TraderLogin;
        [ProtoMember(4, Name = @"traderLogin")]
        public long TraderLogin
        {
            get => __pbn__TraderLogin ?? default(long);
            set => __pbn__TraderLogin = value;
        }
        public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin != null;
        public void ResetTraderLogin() => __pbn__TraderLogin = null;

        /// <summary>
        /// TraderId is logged together with its presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(UserId, "UserId")
                .Property(TraderId, ShouldSerializeTraderId(), "TraderId");
        }
    }
}
