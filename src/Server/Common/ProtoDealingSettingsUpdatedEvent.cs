/*
 * Carries a dealing settings change as a protobuf-net message whose scalar fields are all
 * optional. A nullable field backs each scalar: the setter fills it, the getter falls back to the
 * type default, ShouldSerialize tells protobuf-net whether to write it, and Reset clears it. The
 * repeated symbol list and the extension store complete the message. Log reports every scalar
 * together with its presence flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#pragma warning disable 1591

namespace Core.Protobuf.Server.Common {
    [ProtoContract]
    public class ProtoDealingSettingsUpdatedEvent : IExtensible, IHasPayloadType, IProtoDealingSetting, ILoggableProtoObject {
        /// <summary>
        /// Stores fields with undeclared tags, created lazily by GetExtensionObject, so unknown
        /// data is kept when the message is passed on.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// A null here means the field was absent or reset; presence is recorded only here, because
        /// the getter hides it.
        /// </summary>
        private bool? __pbn__AlwaysManualEnabled;
        private int? __pbn__MinGapTolerance;
        private int? __pbn__MaxGapTolerance;
        private long? __pbn__ManualDealTimeout;
        private ProtoManualDealTimeoutAction? __pbn__ManualDealTimeoutAction;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_DEALING_SETTINGS_UPDATED_EVENT)]
        public ProtoCSPayloadType PayloadType {
            // Falls back to this event's type, so PayloadType is correct on a fresh instance while
            // ShouldSerializePayloadType still returns false.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEALING_SETTINGS_UPDATED_EVENT;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"alwaysManualEnabled", IsRequired = false)]
        public bool AlwaysManualEnabled {
            get => __pbn__AlwaysManualEnabled.GetValueOrDefault();
            set => __pbn__AlwaysManualEnabled = value;
        }

        /// <summary>
        /// Example: on a new event, AlwaysManualEnabled reads false and this returns false. After
        /// setting it to false, the getter still reads false, but this returns true and the field
        /// is written.
        /// </summary>
        public bool ShouldSerializeAlwaysManualEnabled() => __pbn__AlwaysManualEnabled != null;

        public void ResetAlwaysManualEnabled() => __pbn__AlwaysManualEnabled = null;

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

        [ProtoMember(6, Name = @"manualDealTimeout", IsRequired = false)]
        public long ManualDealTimeout {
            get => __pbn__ManualDealTimeout.GetValueOrDefault();
            set => __pbn__ManualDealTimeout = value;
        }

        public bool ShouldSerializeManualDealTimeout() => __pbn__ManualDealTimeout != null;

        /// <summary>
        /// Setting the backing field back to null makes the field absent again: the getter returns
        /// 0 and the next serialization omits it.
        /// </summary>
        public void ResetManualDealTimeout() => __pbn__ManualDealTimeout = null;

        [ProtoMember(7, Name = @"manualDealTimeoutAction", IsRequired = false)]
        [DefaultValue(ProtoManualDealTimeoutAction.REJECT_RESET)]
        public ProtoManualDealTimeoutAction ManualDealTimeoutAction {
            get => __pbn__ManualDealTimeoutAction.GetValueOrDefault();
            set => __pbn__ManualDealTimeoutAction = value;
        }

        public bool ShouldSerializeManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction != null;

        public void ResetManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction = null;

        /// <summary>
        /// Exposes the enum to IHasPayloadType as its numeric value.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        public void Log(IProtoLogBuilder protoLogger) {
            // Unlike the other Log methods shown, this one logs the symbol list with
            // ListPropertyOptions.LogAll.
            protoLogger
                .Property(AlwaysManualEnabled, ShouldSerializeAlwaysManualEnabled(), nameof(AlwaysManualEnabled))
                .Property(ManualDealTimeout, ShouldSerializeManualDealTimeout(), nameof(ManualDealTimeout))
                .Property(ManualDealTimeoutAction, ShouldSerializeManualDealTimeoutAction(), nameof(ManualDealTimeoutAction))
                .Property(MaxGapTolerance, ShouldSerializeMaxGapTolerance(), nameof(MaxGapTolerance))
                .Property(MinGapTolerance, ShouldSerializeMinGapTolerance(), nameof(MinGapTolerance))
                .ListProperty(Symbol, nameof(Symbol), ListPropertyOptions.LogAll);
        }

        [ProtoMember(5, Name = @"symbol")]
        public List<ProtoDealingSymbol> Symbol { get; } = new List<ProtoDealingSymbol>();
    }
}
