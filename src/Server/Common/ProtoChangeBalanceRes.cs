/*
 * Holds the reply to a balance change as a protobuf-net message: a trader id, a balance history id
 * and a payload type tag. Both ids are required, so they are written even when zero. The tag falls
 * back to this reply's own type when unset. Log is reachable only through ILoggableProtoObject,
 * and it routes the history id through SecureProperty rather than Property.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("BalanceHistoryId:{BalanceHistoryId};PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoChangeBalanceRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BALANCE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BALANCE_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        [ProtoMember(3, Name = @"balanceHistoryId", IsRequired = true)]
        public long BalanceHistoryId { get; set; }

        /// <summary>
        /// Because this is an explicit implementation, callers must hold the object as
        /// ILoggableProtoObject to reach it.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.SecureProperty(BalanceHistoryId, "BalanceHistoryId")
                .Property(TraderId, "TraderId");
        }

        /// <summary>
        /// This exposes the same tag as the public property, as an unsigned number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
