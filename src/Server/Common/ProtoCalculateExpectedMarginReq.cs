/*
 * Holds the expected-margin request as a protobuf-net contract: an optional trader id, a required
 * symbol id and two repeated long fields, Volume and Stake. PayloadType and TraderId each sit in a
 * nullable backing field. Through the ShouldSerialize/Reset pair, protobuf-net writes them only
 * after a setter has run, and their getters return the default payload type or 0 when unset.
 * Unknown fields read from the wire are kept in the extension object. The payload type is also
 * exposed as a raw uint through IHasPayloadType.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCalculateExpectedMarginReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Stays null until assigned, so an untouched message leaves field 1 off the wire but still
        /// reports PROTO_CALCULATE_EXPECTED_MARGIN_REQ; ResetPayloadType returns it to that state.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_EXPECTED_MARGIN_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_EXPECTED_MARGIN_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private long? __pbn__TraderId;
        [ProtoMember(2, Name = "traderId")]
        public long TraderId
        {
            get => __pbn__TraderId ?? default;
            set => __pbn__TraderId = value;
        }

        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;

        /// <summary>
        /// IsRequired makes protobuf-net write SymbolId even when it is 0, unlike TraderId, which
        /// is skipped while never set.
        /// </summary>
        [ProtoMember(3, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Has no initializer, so Volume and Stake stay null until assigned or read from the wire.
        /// </summary>
        [ProtoMember(4, Name = "volume")]
        public long[] Volume { get; set; }

        [ProtoMember(5, Name = "stake")]
        public long[] Stake { get; set; }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // TraderId is passed with its ShouldSerialize flag because its getter returns 0 both
            // when unset and when set to 0.
            protoLogger
                .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
                .Property(SymbolId, nameof(SymbolId))
                .ListProperty(Volume, nameof(Volume), ListPropertyOptions.LogAll)
                .ListProperty(Stake, nameof(Stake), ListPropertyOptions.LogAll);
        }
    }
}
