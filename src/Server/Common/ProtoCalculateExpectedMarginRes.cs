/*
 * Holds the expected-margin response: a list of ProtoExpectedMargin entries and an optional
 * MoneyDigits count, tagged with its payload type. It uses the same nullable-backing pattern as
 * the request. MoneyDigits and PayloadType are written only after a setter call, and otherwise
 * read as 0 or PROTO_CALCULATE_EXPECTED_MARGIN_RES. Log records every margin entry and MoneyDigits
 * together with its set flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCalculateExpectedMarginRes : IExtensible, IHasPayloadType, ILoggableProtoObject,
        IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_EXPECTED_MARGIN_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_EXPECTED_MARGIN_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is getter-only and created with the object, so it is never null. Callers and
        /// the deserializer add entries rather than replace the list, and an empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(2, Name = "margin")]
        public List<ProtoExpectedMargin> Margin { get; }
            = new List<ProtoExpectedMargin>();

        /// <summary>
        /// An unset value reads as 0, so check ShouldSerializeMoneyDigits to tell a sent 0 from an
        /// absent field.
        /// </summary>
        private uint? __pbn__MoneyDigits;
        [ProtoMember(3, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .ListProperty(Margin, nameof(Margin), ListPropertyOptions.LogAll)
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }
    }
}
