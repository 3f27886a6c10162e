/*
 * Describes one trading symbol as a protobuf-net message, which ProtoCHPosition and
 * ProtoCHTradeSignal carry as a nested field. The name, digits and pip position are required
 * auto-properties. The six optional fields use nullable backing fields whose getters fall back to
 * 0, false, "" or FOREX, with ShouldSerialize methods for presence and Reset methods to clear it.
 * Log passes each optional field's presence flag, so an unset field and one set to its default
 * stay distinguishable.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
	[DebuggerDisplay("AssetClassDefaultLots:{AssetClassDefaultLots};BaseAssetName:{BaseAssetName};BaseAssetType:{BaseAssetType};Description:{Description};Digits:{Digits};MeasurementUnits:{MeasurementUnits};PipPosition:{PipPosition};SymbolId:{SymbolId};SymbolName:{SymbolName}")]
	[ProtoContract()]
	public class ProtoCHSymbol : IExtensible, ILoggableProtoObject {

		// Implements Extension ------------------------
		private IExtension __pbn__extensionData;
		/// <summary>
		/// The store for undeclared tags is created on the first call with createIfMissing true,
		/// and can be null before that.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


		// Fields ------------------------
		private long? __pbn__SymbolId;
		/// <summary>
		/// Null here and in the fields below means absent; assigning through the matching property
		/// makes the field present.
		/// </summary>
		private string __pbn__Description;
		private string __pbn__BaseAssetName;
		private ProtoJMAssetType? __pbn__BaseAssetType;
		private bool? __pbn__AssetClassDefaultLots;
		private string __pbn__MeasurementUnits;


		// Properties ------------------------
		[ProtoMember( 1 , Name = "symbolName", IsRequired = true)]
		public string SymbolName { get; set; }


		[ProtoMember( 2 , Name = "digits", IsRequired = true)]
		public int Digits { get; set; }


		[ProtoMember( 3 , Name = "pipPosition", IsRequired = true)]
		public int PipPosition { get; set; }


		/// <summary>
		/// SymbolId is optional, so a symbol can arrive with only its required name, digits and pip
		/// position, and then this reads 0.
		/// </summary>
		[ProtoMember( 4 , Name = "symbolId", IsRequired = false)]
		public long SymbolId {
			get => __pbn__SymbolId ?? default(long);
			set => __pbn__SymbolId = value;
		}
		public bool ShouldSerializeSymbolId() => __pbn__SymbolId != null;
		public void ResetSymbolId() => __pbn__SymbolId = default(long?);


		[ProtoMember( 5 , Name = "description", IsRequired = false)]
		[DefaultValue("")]
		public string Description {
			get => __pbn__Description??"";
			set => __pbn__Description = value;
		}
		public bool ShouldSerializeDescription() => __pbn__Description != null;
		public void ResetDescription() => __pbn__Description = null;


		[ProtoMember( 6 , Name = "baseAssetName", IsRequired = false)]
		[DefaultValue("")]
		public string BaseAssetName {
			get => __pbn__BaseAssetName??"";
			set => __pbn__BaseAssetName = value;
		}
		public bool ShouldSerializeBaseAssetName() => __pbn__BaseAssetName != null;
		public void ResetBaseAssetName() => __pbn__BaseAssetName = null;


		[ProtoMember( 7 , Name = "baseAssetType", IsRequired = false)]
		[DefaultValue(ProtoJMAssetType.FOREX)]
		public ProtoJMAssetType BaseAssetType {
			// When unset this reads FOREX rather than the enum's zero value, matching the
			// DefaultValue attribute. Assigning FOREX explicitly still marks the field present, so
			// ShouldSerializeBaseAssetType returns true and the value is written.
			get => __pbn__BaseAssetType ?? ProtoJMAssetType.FOREX;
			set => __pbn__BaseAssetType = value;
		}
		public bool ShouldSerializeBaseAssetType() => __pbn__BaseAssetType != null;
		/// <summary>
		/// Clears back to null, after which the getter falls back to FOREX again.
		/// </summary>
		public void ResetBaseAssetType() => __pbn__BaseAssetType = default(ProtoJMAssetType?);


		[ProtoMember( 8 , Name = "assetClassDefaultLots", IsRequired = false)]
		public bool AssetClassDefaultLots {
			// Unset reads false, the same as an explicit false;
			// ShouldSerializeAssetClassDefaultLots is what tells them apart.
			get => __pbn__AssetClassDefaultLots ?? default(bool);
			set => __pbn__AssetClassDefaultLots = value;
		}
		public bool ShouldSerializeAssetClassDefaultLots() => __pbn__AssetClassDefaultLots != null;
		public void ResetAssetClassDefaultLots() => __pbn__AssetClassDefaultLots = default(bool?);


		[ProtoMember( 9 , Name = "measurementUnits", IsRequired = false)]
		[DefaultValue("")]
		public string MeasurementUnits {
			// Assigning null clears presence, while "" assigned explicitly is kept and written.
			get => __pbn__MeasurementUnits??"";
			set => __pbn__MeasurementUnits = value;
		}
		public bool ShouldSerializeMeasurementUnits() => __pbn__MeasurementUnits != null;
		public void ResetMeasurementUnits() => __pbn__MeasurementUnits = null;


		
		// Loggable Protobuf object -------------
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			// Required fields are logged directly, and each optional field is logged with its
			// presence flag.
			builder
				.Property(AssetClassDefaultLots, ShouldSerializeAssetClassDefaultLots(), "AssetClassDefaultLots")
				.Property(BaseAssetName, ShouldSerializeBaseAssetName(), "BaseAssetName")
				.Property(BaseAssetType, ShouldSerializeBaseAssetType(), "BaseAssetType")
				.Property(Description, ShouldSerializeDescription(), "Description")
				.Property(Digits, "Digits")
				.Property(MeasurementUnits, ShouldSerializeMeasurementUnits(), "MeasurementUnits")
				.Property(PipPosition, "PipPosition")
				.Property(SymbolId, ShouldSerializeSymbolId(), "SymbolId")
				.Property(SymbolName, "SymbolName")
				;
		}
	}
}
