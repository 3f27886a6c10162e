/*
 * Defines the protobuf-net search request for algorithms, in which every field is optional and
 * tracked by a nullable backing field. Each property has a getter that substitutes a default when
 * the field is unset, a ShouldSerialize method that tells protobuf-net whether to write the tag,
 * and a Reset method that clears it. The logging hook passes each value together with its presence
 * flag.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("AlgorithmId:{AlgorithmId};AllowRunInCloud:{AllowRunInCloud};Limit:{Limit};OnlyFavorites:{OnlyFavorites};PayloadType:{PayloadType};Skip:{Skip};SortType:{SortType};StrictTitle:{StrictTitle};Title:{Title};Type:{Type};UserId:{UserId}")]
	[ProtoContract()]
	public class ProtoSLAlgoSearchReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_REQ; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// An unset UserId reads as 0 and is left off the wire. An explicit 0 is written, because
		/// presence is judged by the nullable field and not by the value.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"userId")]
		public long UserId
		{
			get { return __pbn__UserId ?? default; }
			set { __pbn__UserId = value; }
		}
		public bool ShouldSerializeUserId() => __pbn__UserId != null;
		public void ResetUserId() => __pbn__UserId = null;
		private long? __pbn__UserId;

		/// <summary>
		/// Follows the same rules as UserId: it reads 0 while unset and is written only after
		/// assignment.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"algorithmId")]
		public long AlgorithmId
		{
			get { return __pbn__AlgorithmId ?? default; }
			set { __pbn__AlgorithmId = value; }
		}
		public bool ShouldSerializeAlgorithmId() => __pbn__AlgorithmId != null;
		public void ResetAlgorithmId() => __pbn__AlgorithmId = null;
		private long? __pbn__AlgorithmId;

		[ProtoMember(4, IsRequired = false, Name=@"title")]
		[DefaultValue("")]
		public string Title
		{
			// Null and empty are distinct here. An unset Title reads as an empty string while
			// ShouldSerializeTitle is false. Assigning "" makes it true and writes an empty tag 4,
			// and assigning null returns it to unset.
			get { return __pbn__Title ?? ""; }
			set { __pbn__Title = value; }
		}
		public bool ShouldSerializeTitle() => __pbn__Title != null;
		public void ResetTitle() => __pbn__Title = null;
		private string __pbn__Title;

		[ProtoMember(5, IsRequired = false, Name=@"type")]
		[DefaultValue(ProtoSLAlgoType.BOT)]
		public ProtoSLAlgoType Type
		{
			// Falls back to BOT when unset, which matches the DefaultValue attribute.
			get { return __pbn__Type ?? ProtoSLAlgoType.BOT; }
			set { __pbn__Type = value; }
		}
		public bool ShouldSerializeType() => __pbn__Type != null;
		public void ResetType() => __pbn__Type = null;
		private ProtoSLAlgoType? __pbn__Type;

		[ProtoMember(6, IsRequired = false, Name=@"limit")]
		[DefaultValue(100)]
		public int Limit
		{
			// An unset Limit reads as 100 rather than 0, so a fresh request reports Limit 100
			// without writing tag 6. Setting Limit = 100 gives the same reading, but
			// ShouldSerializeLimit becomes true and the value is sent.
			get { return __pbn__Limit ?? 100; }
			set { __pbn__Limit = value; }
		}
		public bool ShouldSerializeLimit() => __pbn__Limit != null;
		public void ResetLimit() => __pbn__Limit = null;
		private int? __pbn__Limit;

		[ProtoMember(7, IsRequired = false, Name=@"skip")]
		[DefaultValue(0)]
		public int Skip
		{
			// An unset Skip reads as 0, so a fresh request reads as Skip 0 and Limit 100.
			get { return __pbn__Skip ?? default; }
			set { __pbn__Skip = value; }
		}
		public bool ShouldSerializeSkip() => __pbn__Skip != null;
		public void ResetSkip() => __pbn__Skip = null;
		private int? __pbn__Skip;

		[ProtoMember(8, IsRequired = false, Name=@"sortType")]
		[DefaultValue(ProtoSLAlgoSortType.CREATE_TIMESTAMP_DESC)]
		public ProtoSLAlgoSortType SortType
		{
			// The sort order falls back to CREATE_TIMESTAMP_DESC when unset.
			get { return __pbn__SortType ?? ProtoSLAlgoSortType.CREATE_TIMESTAMP_DESC; }
			set { __pbn__SortType = value; }
		}
		public bool ShouldSerializeSortType() => __pbn__SortType != null;
		public void ResetSortType() => __pbn__SortType = null;
		private ProtoSLAlgoSortType? __pbn__SortType;

		[ProtoMember(9, IsRequired = false, Name=@"allowRunInCloud")]
		[DefaultValue(false)]
		public bool AllowRunInCloud
		{
			// The bool flags at tags 9 to 11 all read false when unset. Only an explicit
			// assignment, even of false, makes them serialize.
			get { return __pbn__AllowRunInCloud ?? default; }
			set { __pbn__AllowRunInCloud = value; }
		}
		public bool ShouldSerializeAllowRunInCloud() => __pbn__AllowRunInCloud != null;
		public void ResetAllowRunInCloud() => __pbn__AllowRunInCloud = null;
		private bool? __pbn__AllowRunInCloud;

		[ProtoMember(10, IsRequired = false, Name=@"onlyFavorites")]
		[DefaultValue(false)]
		public bool OnlyFavorites
		{
			get { return __pbn__OnlyFavorites ?? default; }
			set { __pbn__OnlyFavorites = value; }
		}
		public bool ShouldSerializeOnlyFavorites() => __pbn__OnlyFavorites != null;
		public void ResetOnlyFavorites() => __pbn__OnlyFavorites = null;
		private bool? __pbn__OnlyFavorites;

		[ProtoMember(11, IsRequired = false, Name=@"strictTitle")]
		[DefaultValue(false)]
		public bool StrictTitle
		{
			get { return __pbn__StrictTitle ?? default; }
			set { __pbn__StrictTitle = value; }
		}
		public bool ShouldSerializeStrictTitle() => __pbn__StrictTitle != null;
		public void ResetStrictTitle() => __pbn__StrictTitle = null;
		private bool? __pbn__StrictTitle;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Properties are logged alphabetically, not in tag order, each with the result of its
			// ShouldSerialize call. PayloadType is left out.
			builder.Property(AlgorithmId, ShouldSerializeAlgorithmId(), nameof(AlgorithmId))
				.Property(AllowRunInCloud, ShouldSerializeAllowRunInCloud(), nameof(AllowRunInCloud))
				.Property(Limit, ShouldSerializeLimit(), nameof(Limit))
				.Property(OnlyFavorites, ShouldSerializeOnlyFavorites(), nameof(OnlyFavorites))
				.Property(Skip, ShouldSerializeSkip(), nameof(Skip))
				.Property(SortType, ShouldSerializeSortType(), nameof(SortType))
				.Property(StrictTitle, ShouldSerializeStrictTitle(), nameof(StrictTitle))
				.Property(Title, ShouldSerializeTitle(), nameof(Title))
				.Property(Type, ShouldSerializeType(), nameof(Type))
				.Property(UserId, ShouldSerializeUserId(), nameof(UserId));
		}

		/// <summary>
		/// Exposes the enum as a raw uint; when the field is unset, this is the numeric value of
		/// PROTO_SL_ALGO_SEARCH_REQ.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
