/*
 * Protobuf message for a volume profile, mapped with protobuf-net attributes. It holds an id, a
 * name, and min, step and max limits for volume and for stake, plus a maximum exposure. All of
 * these are required and are written even when they are 0. Description and the update timestamp
 * are optional, each tracked by a nullable backing field with ShouldSerializeX and ResetX. Log
 * reports every member to an IProtoLogBuilder.
 */
#region namespaces

using System;
using System.Data.Common;

using Core.Protobuf.Common;
using ProtoBuf;

#endregion

#region Core.Protobuf.Server.Common._Generated

namespace Core.Protobuf.Server.Common
{
	[System.Diagnostics.DebuggerDisplay(@"Description:{Description};MaxExposure:{MaxExposure};MaxStake:{MaxStake};MaxVolume:{MaxVolume};MinStake:{MinStake};MinVolume:{MinVolume};Name:{Name};StepStake:{StepStake};StepVolume:{StepVolume};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp};VolumeProfileId:{VolumeProfileId}")]
	[ProtoContract()]
	public class ProtoVolumeProfile : IExtensible, Core.Protobuf.Common.ILoggableProtoObject
	{
		/// <summary>
		/// Stores unknown wire fields so a read and write round trip keeps them.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

		[ProtoMember(1, IsRequired = true, Name = @"volumeProfileId")]
		public long VolumeProfileId { get; set; }

		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string Name { get; set; }

		private string __pbn__Description;
		[ProtoMember(3, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string Description
		{
			get { return __pbn__Description ?? string.Empty; }
			set { __pbn__Description = value; }
		}
		/// <summary>
		/// An assigned "" is written as an empty string, while ResetDescription() leaves tag 3 out.
		/// </summary>
		public bool ShouldSerializeDescription() { return __pbn__Description != null; }
		public void ResetDescription() { __pbn__Description = null; }

		/// <summary>
		/// The six volume and stake limits at tags 4 to 9 are required signed longs, stored as
		/// assigned with no range handling in this class.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"minVolume")]
		public long MinVolume { get; set; }

		[ProtoMember(5, IsRequired = true, Name = @"stepVolume")]
		public long StepVolume { get; set; }

		[ProtoMember(6, IsRequired = true, Name = @"maxVolume")]
		public long MaxVolume { get; set; }

		[ProtoMember(7, IsRequired = true, Name = @"minStake")]
		public long MinStake { get; set; }

		[ProtoMember(8, IsRequired = true, Name = @"stepStake")]
		public long StepStake { get; set; }

		[ProtoMember(9, IsRequired = true, Name = @"maxStake")]
		public long MaxStake { get; set; }

		/// <summary>
		/// Unlike the other limits, MaxExposure is unsigned, so a negative value cannot be stored
		/// here.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name = @"maxExposure")]
		public ulong MaxExposure { get; set; }

		/// <summary>
		/// Optional; when unset, the getter yields 0 and tag 11 is not written.
		/// </summary>
		private Int64? __pbn__UtcLastUpdateTimestamp;
		[ProtoMember(11, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
		public Int64 UtcLastUpdateTimestamp
		{
			get { return __pbn__UtcLastUpdateTimestamp ?? default(Int64); }
			set { __pbn__UtcLastUpdateTimestamp = value; }
		}
		public bool ShouldSerializeUtcLastUpdateTimestamp() { return __pbn__UtcLastUpdateTimestamp != null; }
		public void ResetUtcLastUpdateTimestamp() { __pbn__UtcLastUpdateTimestamp = null; }

		/// <summary>
		/// This is reachable only through ILoggableProtoObject. Members are passed alphabetically,
		/// so VolumeProfileId comes last, and only the optional ones include a presence flag.
		/// </summary>
		void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
		{
			builder
				.Property(Description, ShouldSerializeDescription(), "Description")
					.Property(MaxExposure, "MaxExposure")
					.Property(MaxStake, "MaxStake")
					.Property(MaxVolume, "MaxVolume")
					.Property(MinStake, "MinStake")
					.Property(MinVolume, "MinVolume")
					.Property(Name, "Name")
					.Property(StepStake, "StepStake")
					.Property(StepVolume, "StepVolume")
					.TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), "UtcLastUpdateTimestamp")
					.Property(VolumeProfileId, "VolumeProfileId");
		}
	} // ProtoVolumeProfile
} // Core.Protobuf.Server.Common
#endregion
