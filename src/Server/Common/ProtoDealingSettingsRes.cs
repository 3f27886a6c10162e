/*
 * Holds the dealing settings reply as a protobuf-net contract with four required scalar fields, an
 * optional timeout action and a repeated list of per-symbol entries. protobuf-net reads and writes
 * the members by tag number, and it calls the ShouldSerialize methods for the two optional
 * members. The Log method passes the same values to a log builder.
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
    public class ProtoDealingSettingsRes : IExtensible, ILoggableProtoObject, IHasPayloadType {
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they are not dropped when the
        /// message is read and written again. GetExtensionObject creates the store on demand.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        private ProtoManualDealTimeoutAction? __pbn__ManualDealTimeoutAction;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_DEALING_SETTINGS_RES)]
        public ProtoCSPayloadType PayloadType {
            // When unset, this reads as the message's own type, so a new instance reports the
            // right type even though ShouldSerializePayloadType is false and the field is not
            // written.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEALING_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required members are always written, so a false or zero value still appears on the wire
        /// and these fields have no presence check.
        /// </summary>
        [ProtoMember(2, Name = @"alwaysManualEnabled", IsRequired = true)]
        public bool AlwaysManualEnabled { get; set; }

        [ProtoMember(3, Name = @"minGapTolerance", IsRequired = true)]
        public int MinGapTolerance { get; set; }

        [ProtoMember(4, Name = @"maxGapTolerance", IsRequired = true)]
        public int MaxGapTolerance { get; set; }

        [ProtoMember(6, Name = @"manualDealTimeout", IsRequired = true)]
        public long ManualDealTimeout { get; set; }

        [ProtoMember(7, Name = @"manualDealTimeoutAction", IsRequired = false)]
        [DefaultValue(ProtoManualDealTimeoutAction.REJECT_RESET)]
        public ProtoManualDealTimeoutAction ManualDealTimeoutAction {
            // An unset action reads as the enum's zero value; only
            // ShouldSerializeManualDealTimeoutAction can tell an unset action from one set
            // explicitly.
            get => __pbn__ManualDealTimeoutAction.GetValueOrDefault();
            set => __pbn__ManualDealTimeoutAction = value;
        }

        public bool ShouldSerializeManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction != null;

        public void ResetManualDealTimeoutAction() => __pbn__ManualDealTimeoutAction = null;

        /// <summary>
        /// Only the optional action is logged with its presence flag; the required fields are
        /// logged as plain values.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(AlwaysManualEnabled, nameof(AlwaysManualEnabled))
                .Property(ManualDealTimeout, nameof(ManualDealTimeout))
                .Property(ManualDealTimeoutAction, ShouldSerializeManualDealTimeoutAction(), nameof(ManualDealTimeoutAction))
                .Property(MaxGapTolerance, nameof(MaxGapTolerance))
                .Property(MinGapTolerance, nameof(MinGapTolerance))
                .ListProperty(Symbol, nameof(Symbol));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Tag numbers, not declaration order, fix the wire layout, so this list is tag 5 although
        /// it is declared last. The list is never reassigned, and an empty one writes nothing.
        /// </summary>
        [ProtoMember(5, Name = @"symbol")]
        public List<ProtoDealingSymbol> Symbol { get; } = new List<ProtoDealingSymbol>();
    }
}
