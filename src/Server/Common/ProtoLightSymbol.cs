/*
 * Defines a protobuf-net message with a light set of symbol fields: three required values (Id,
 * SymbolCategoryId, SortingNumber) and nine optional ones. Each optional field keeps a nullable
 * backing field. Its getter returns "", false or 0 while unset, ShouldSerializeX reports whether
 * it was assigned, and ResetX clears it. Log covers all twelve fields in alphabetical order and
 * passes each optional field's presence flag with its value.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoLightSymbol: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "id".</summary>
		[ProtoMember(1, Name = @"id", IsRequired = true)]
		public long Id { get; set; }
		/// <summary>Field name = "symbolCategoryId".</summary>
		[ProtoMember(2, Name = @"symbolCategoryId", IsRequired = true)]
		public long SymbolCategoryId { get; set; }
		/// <summary>Field name = "sortingNumber".</summary>
		[ProtoMember(3, Name = @"sortingNumber", IsRequired = true)]
		public double SortingNumber { get; set; }
		/// <summary>
		/// Name is optional here (tag 4). When it is left out, Name reads "" and is not written.
		/// </summary>
		private string __pbn__Name;
		/// <summary>Field name = "name".</summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get => __pbn__Name ?? "";
			set => __pbn__Name = value;
		}

		public bool ShouldSerializeName() => __pbn__Name != null;
		public void ResetName() => __pbn__Name = null;

		/// <summary>
		/// GetExtensionObject sits between the fields but works as in the other classes. It reads
		/// or creates __pbn__extensionData, declared further down, to keep wire fields this class
		/// doesn't declare.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private string __pbn__Description;
		/// <summary>Field name = "description".</summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"description")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Description
		{
			get => __pbn__Description ?? "";
			set => __pbn__Description = value;
		}

		public bool ShouldSerializeDescription() => __pbn__Description != null;
		public void ResetDescription() => __pbn__Description = null;

		/// <summary>
		/// Tags is a single string field, not a list. An unset Tags reads "".
		/// </summary>
		private string __pbn__Tags;
		/// <summary>Field name = "tags".</summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"tags")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Tags
		{
			get => __pbn__Tags ?? "";
			set => __pbn__Tags = value;
		}

		public bool ShouldSerializeTags() => __pbn__Tags != null;
		public void ResetTags() => __pbn__Tags = null;

		/// <summary>
		/// Favorite falls back to false, the same value default(bool) gives Enabled. Only
		/// ShouldSerializeFavorite tells an explicit false from an unset field.
		/// </summary>
		private bool? __pbn__Favorite;
		/// <summary>Field name = "favorite".</summary>
		[global::ProtoBuf.ProtoMember(7, Name = @"favorite")]
		public bool Favorite
		{
			get => __pbn__Favorite ?? false;
			set => __pbn__Favorite = value;
		}

		public bool ShouldSerializeFavorite() => __pbn__Favorite != null;
		public void ResetFavorite() => __pbn__Favorite = null;

		private bool? __pbn__Enabled;
		/// <summary>Field name = "enabled".</summary>
		[global::ProtoBuf.ProtoMember(8, Name = @"enabled")]
		public bool Enabled
		{
			get => __pbn__Enabled ?? default(bool);
			set => __pbn__Enabled = value;
		}

		public bool ShouldSerializeEnabled() => __pbn__Enabled != null;
		public void ResetEnabled() => __pbn__Enabled = null;

		/// <summary>
		/// BaseAssetId and QuoteAssetId read 0 while unset. Code that needs to know whether an
		/// asset id was given must check ShouldSerializeBaseAssetId or ShouldSerializeQuoteAssetId
		/// rather than compare with 0.
		/// </summary>
		private long? __pbn__BaseAssetId;
		/// <summary>Field name = "baseAssetId".</summary>
		[global::ProtoBuf.ProtoMember(9, Name = @"baseAssetId")]
		public long BaseAssetId
		{
			get => __pbn__BaseAssetId ?? default(long);
			set => __pbn__BaseAssetId = value;
		}

		public bool ShouldSerializeBaseAssetId() => __pbn__BaseAssetId != null;
		public void ResetBaseAssetId() => __pbn__BaseAssetId = null;

		private long? __pbn__QuoteAssetId;
		/// <summary>Field name = "quoteAssetId".</summary>
		[global::ProtoBuf.ProtoMember(10, Name = @"quoteAssetId")]
		public long QuoteAssetId
		{
			get => __pbn__QuoteAssetId ?? default(long);
			set => __pbn__QuoteAssetId = value;
		}

		public bool ShouldSerializeQuoteAssetId() => __pbn__QuoteAssetId != null;
		public void ResetQuoteAssetId() => __pbn__QuoteAssetId = null;

		private string __pbn__Translation;
		/// <summary>Field name = "translation".</summary>
		[global::ProtoBuf.ProtoMember(11, Name = @"translation")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Translation
		{
			get => __pbn__Translation ?? "";
			set => __pbn__Translation = value;
		}

		public bool ShouldSerializeTranslation() => __pbn__Translation != null;
		public void ResetTranslation() => __pbn__Translation = null;

		/// <summary>
		/// UnifiedSymbolId is an int, unlike the long ids above. An unset value reads 0.
		/// </summary>
		private int? __pbn__UnifiedSymbolId;
		/// <summary>Field name = "unifiedSymbolId".</summary>
		[global::ProtoBuf.ProtoMember(12, Name = @"unifiedSymbolId")]
		public int UnifiedSymbolId
		{
			get => __pbn__UnifiedSymbolId ?? default(int);
			set => __pbn__UnifiedSymbolId = value;
		}

		public bool ShouldSerializeUnifiedSymbolId() => __pbn__UnifiedSymbolId != null;
		public void ResetUnifiedSymbolId() => __pbn__UnifiedSymbolId = null;
		private global::ProtoBuf.IExtension __pbn__extensionData;

		/// <summary>
		/// To log a new field, add a call to this chain. Pass its ShouldSerialize flag when the
		/// field is optional, as the existing optional fields do, and keep the alphabetical order.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(BaseAssetId, ShouldSerializeBaseAssetId(), nameof(BaseAssetId))
				.Property(Description, ShouldSerializeDescription(), nameof(Description))
				.Property(Enabled, ShouldSerializeEnabled(), nameof(Enabled))
				.Property(Favorite, ShouldSerializeFavorite(), nameof(Favorite))
				.Property(Id, nameof(Id))
				.Property(Name, ShouldSerializeName(), nameof(Name))
				.Property(QuoteAssetId, ShouldSerializeQuoteAssetId(), nameof(QuoteAssetId))
				.Property(SortingNumber, nameof(SortingNumber))
				.Property(SymbolCategoryId, nameof(SymbolCategoryId))
				.Property(Tags, ShouldSerializeTags(), nameof(Tags))
				.Property(Translation, ShouldSerializeTranslation(), nameof(Translation))
				.Property(UnifiedSymbolId, ShouldSerializeUnifiedSymbolId(), nameof(UnifiedSymbolId));
		}
	}
}
