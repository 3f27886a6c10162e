/*
 * Carries a request to change dealing settings, built on protobuf-net. Every scalar setting is
 * optional: a nullable backing field records whether it was set, the getter returns the value or
 * the type default, ShouldSerialize lets protobuf-net skip absent fields, and Reset makes a field
 * absent again. A sender can fill only some settings, and a receiver can tell an omitted setting
 * from one set to zero or false. Per-symbol entries travel in the repeated Symbol list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

#pragma warning disable 1591

namespace Core.Protobuf.Server.Common {
    [ProtoContract]
    [DebuggerDisplay("AlwaysManualEnabled:{AlwaysManualEnabled};ManualDealTimeout:{ManualDealTimeout};ManualDealTimeoutAction:{ManualDealTimeoutAction};MaxGapTolerance:{MaxGapTolerance};MinGapTolerance:{MinGapTolerance};PayloadType:{PayloadType};Symbol:{Symbol}")]
    public class ProtoUpdateDealingSettingsReq : IExtensible, ILoggableProtoObject, IHasPayloadType {
        /// <summary>
        /// Holds fields whose tags this class does not declare, created only when
        /// GetExtensionObject asks for it, so they are not dropped on re-serialization.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        private bool? __pbn__AlwaysManualEnabled;
        private int? __pbn__MinGapTolerance;
        private int? __pbn__MaxGapTolerance;
        private long? __pbn__ManualDealTimeout;
        private ProtoManualDealTimeoutAction? __pbn__ManualDealTimeoutAction;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_DEALING_SETTINGS_REQ)]
        public ProtoCSPayloadType PayloadType {
            // When unset, this falls back to the request's own type, so PayloadType is right even
            // when the field is omitted on the wire.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_DEALING_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"alwaysManualEnabled", IsRequired = false)]
        public bool AlwaysManualEnabled {
            get => __pbn__AlwaysManualEnabled.GetValueOrDefault();
            set => __pbn__AlwaysManualEnabled = value;
        }

        public bool ShouldSerializeAlwaysManualEnabled() => __pbn__AlwaysManualEnabled != null;

        public void ResetAlwaysManualEnabled() => __pbn__AlwaysManualEnabled = null;

        /// <summary>
        /// Example: if the field was never set, MinGapTolerance reads 0 and
        /// ShouldSerializeMinGapTolerance returns false, so tag 3 is omitted. After MinGapTolerance
        /// = 0, the read is still 0 but the tag is written.
        /// </summary>
        [ProtoMember(3, Name = @"minGapTolerance", IsRequired = false)]
        public int MinGapTolerance {
            get => __pbn__MinGapTolerance.GetValueOrDefault();
            set => __pbn__MinGapTolerance = value;
        }

        public bool ShouldSerializeMinGapTolerance() => __pbn__MinGapTolerance != null;

        public void ResetMinGapTolerance() => __pbn__MinGapTolerance = null;

        [ProtoMember(4, Name = @"maxGapTolerance", IsRequired = false)]
        public int MaxGapTolerance {
            get => __pbn__MaxGapTolerance.GetValueOrDefault();
            set => __pbn__MaxGapTolerance = value;
        }

        public bool ShouldSerializeMaxGapTolerance() => __pbn__MaxGapTolerance != null;

        public void ResetMaxGapTolerance() => __pbn__MaxGapTolerance = null;

        /// <summary>
        /// Tag numbers, not declaration order, define the wire layout, and Symbol below uses tag 5.
        /// Peers can read the message only while these numbers stay as they are.
        /// </summary>
        [ProtoMember(6, Name = @"manualDealTimeout", IsRequired = false)]
        public long ManualDealTimeout {
            get => __pbn__ManualDealTimeout.GetValueOrDefault();
            set => __pbn__ManualDealTimeout = value;
        }

        public bool ShouldSerializeManualDealTimeout() => __pbn__ManualDealTimeout != null;

        public void ResetManualDealTimeout() => __pbn__ManualDealTimeout = null;

        [ProtoMember(7, Name = @"manualDealTimeoutAction", IsRequired = false)]
        [DefaultValue(ProtoManualDealTimeoutAction.REJECT_RESET)]
        public ProtoManualDealTimeoutAction ManualDealTimeoutAction {
            // An unset action reads as the enum's zero value; check
            // ShouldSerializeManualDealTimeoutAction to know whether one was supplied.
            get => __pbn__ManualDealTimeoutAction.GetValueOrDefault();
            set => __pbn__ManualDealTimeoutAction = value;
        }

        public bool ShouldSerializeManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction != null;

        public void ResetManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            // Each scalar is passed with its ShouldSerialize result, so the log builder receives
            // presence as well as value.
            builder
                .Property(AlwaysManualEnabled, ShouldSerializeAlwaysManualEnabled(), nameof(AlwaysManualEnabled))
                .Property(ManualDealTimeout, ShouldSerializeManualDealTimeout(), nameof(ManualDealTimeout))
                .Property(ManualDealTimeoutAction, ShouldSerializeManualDealTimeoutAction(), nameof(ManualDealTimeoutAction))
                .Property(MaxGapTolerance, ShouldSerializeMaxGapTolerance(), nameof(MaxGapTolerance))
                .Property(MinGapTolerance, ShouldSerializeMinGapTolerance(), nameof(MinGapTolerance))
                .ListProperty(Symbol, nameof(Symbol));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        [ProtoMember(5, Name = @"symbol")]
        public List<ProtoDealingSymbol> Symbol { get; } = new List<ProtoDealingSymbol>();
    }
}
