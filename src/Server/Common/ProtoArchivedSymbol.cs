/*
 * Holds a symbol's ids, name, precision, lot size and last-update time as a protobuf-net message.
 * Required fields are plain properties and are always written. The optional description,
 * measurement units and unified symbol id each keep a nullable backing field, and the
 * ShouldSerialize and Reset pairs let protobuf-net tell an unset field from one set to its
 * default. Unknown fields are kept in the extension object, and Log hands every property to a log
 * builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("BaseAssetId:{BaseAssetId};Description:{Description};Digits:{Digits};LotSize:{LotSize};MeasurementUnits:{MeasurementUnits};Name:{Name};" +
        "PipPosition:{PipPosition};SymbolId:{SymbolId};UnifiedSymbolId:{UnifiedSymbolId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoArchivedSymbol : IExtensible, ILoggableProtoObject
    {
        #region Properties
        /// <summary>
        /// Field numbers are the wire identity of each member, so renumbering breaks data already
        /// encoded.
        /// </summary>
        [ProtoMember(1, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        [ProtoMember(2, Name = "name", IsRequired = true)]
        public string Name { get; set; }

        [ProtoMember(3, Name = "utcLastUpdateTimestamp", IsRequired = true)]
        public long UtcLastUpdateTimestamp { get; set; }

        /// <summary>
        /// Reading never yields null, because an unset description reads as the empty string. Only
        /// a non-null backing value is written, though: assigning "" sends an empty field, while
        /// ResetDescription drops it from the output.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(4, Name = "description")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        [ProtoMember(5, Name = "digits", IsRequired = true)]
        public int Digits { get; set; }

        [ProtoMember(6, Name = "pipPosition", IsRequired = true)]
        public int PipPosition { get; set; }

        [ProtoMember(7, Name = "lotSize", IsRequired = true)]
        public long LotSize { get; set; }

        [DefaultValue("")]
        [ProtoMember(8, Name = "measurementUnits")]
        public string MeasurementUnits
        {
            get => __pbn__MeasurementUnits ?? "";
            set => __pbn__MeasurementUnits = value;
        }
        public bool ShouldSerializeMeasurementUnits() => __pbn__MeasurementUnits != null;
        public void ResetMeasurementUnits() => __pbn__MeasurementUnits = null;
        private string __pbn__MeasurementUnits;

        [ProtoMember(9, Name = "baseAssetId", IsRequired = true)]
        public long BaseAssetId { get; set; }

        /// <summary>
        /// The getter falls back to 0 when unset. Assigning 0 still counts as set, because the
        /// nullable then holds a value, so ShouldSerializeUnifiedSymbolId returns true and the
        /// field is written.
        /// </summary>
        [ProtoMember(10, Name = "unifiedSymbolId")]
        public int UnifiedSymbolId
        {
            get => __pbn__UnifiedSymbolId.GetValueOrDefault();
            set => __pbn__UnifiedSymbolId = value;
        }
        public bool ShouldSerializeUnifiedSymbolId() => __pbn__UnifiedSymbolId.HasValue;
        public void ResetUnifiedSymbolId() => __pbn__UnifiedSymbolId = null;
        private int? __pbn__UnifiedSymbolId;
        #endregion

        #region IExtensible
        /// <summary>
        /// Lets protobuf-net keep fields this contract does not declare, so they survive a decode
        /// and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private IExtension __pbn__extensionData;
        #endregion

        #region ILoggableProtoObject
        /// <summary>
        /// Each optional property goes to the builder with its ShouldSerialize result, so the
        /// builder sees whether it was set and not only the fallback value. The timestamp goes
        /// through TimestampProperty rather than Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        => builder
            .Property(BaseAssetId, nameof(BaseAssetId))
            .Property(Description, ShouldSerializeDescription(), nameof(Description))
            .Property(Digits, nameof(Digits))
            .Property(LotSize, nameof(LotSize))
            .Property(MeasurementUnits, ShouldSerializeMeasurementUnits(), nameof(MeasurementUnits))
            .Property(Name, nameof(Name))
            .Property(PipPosition, nameof(PipPosition))
            .Property(SymbolId, nameof(SymbolId))
            .Property(UnifiedSymbolId, ShouldSerializeUnifiedSymbolId(), nameof(UnifiedSymbolId))
            .TimestampProperty(UtcLastUpdateTimestamp, nameof(UtcLastUpdateTimestamp));
        #endregion
    }
}
