/*
 * Defines a protobuf-net message that carries a leverage setting. It has a required id and name,
 * an optional description and timestamp, and a list of ProtoDynamicLeverageTier entries. Each
 * optional field keeps a nullable backing field, so the object can tell "never set" from "set to
 * the default value". The ShouldSerialize methods expose that difference to the serializer and to
 * Log, and the Reset methods return a field to unset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	[DebuggerDisplay("Description:{Description};LeverageId:{LeverageId};Name:{Name};Tiers:{Tiers};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
	public class ProtoDynamicLeverage: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "leverageId".</summary>
		[ProtoMember(1, Name = @"leverageId", IsRequired = true)]
		public long LeverageId { get; set; }
		/// <summary>Field name = "name".</summary>
		[ProtoMember(2, Name = @"name", IsRequired = true)]
		public string Name { get; set; }
		/// <summary>
		/// Null means unset, and the getter then returns "". A fresh object reads "" while
		/// ShouldSerializeDescription is false. Assigning "" makes ShouldSerializeDescription true,
		/// and an empty string is then written.
		/// </summary>
		private string __pbn__Description;
		/// <summary>Field name = "description".</summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"description")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Description
		{
			get => __pbn__Description ?? "";
			set => __pbn__Description = value;
		}

		public bool ShouldSerializeDescription() => __pbn__Description != null;
		public void ResetDescription() => __pbn__Description = null;

		/// <summary>Field name = "tiers".</summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"tiers")]
		public List<ProtoDynamicLeverageTier> Tiers { get; } = new List<ProtoDynamicLeverageTier>();

		/// <summary>
		/// Uses the same unset scheme as Description. An unset timestamp reads 0, and only
		/// ShouldSerializeUtcLastUpdateTimestamp shows whether a 0 was really assigned.
		/// </summary>
		private long? __pbn__UtcLastUpdateTimestamp;
		/// <summary>Field name = "utcLastUpdateTimestamp".</summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"utcLastUpdateTimestamp")]
		public long UtcLastUpdateTimestamp
		{
			get => __pbn__UtcLastUpdateTimestamp ?? default(long);
			set => __pbn__UtcLastUpdateTimestamp = value;
		}

		public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
		public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;

		/// <summary>
		/// Lets protobuf-net keep fields it reads from the wire that this class doesn't declare.
		/// They are held in __pbn__extensionData, which is created only when createIfMissing is
		/// true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;

		/// <summary>
		/// This is an explicit interface implementation, so Log is reachable only through an
		/// ILoggableProtoObject reference. Optional fields pass their ShouldSerialize flag next to
		/// the value, and required fields pass the value alone.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
		    builder
		        .Property(Description, ShouldSerializeDescription(), nameof(Description))
		        .Property(LeverageId, nameof(LeverageId))
		        .Property(Name, nameof(Name))
		        .ListProperty(Tiers, nameof(Tiers), ListPropertyOptions.None)
		        .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
		}
	}
}
