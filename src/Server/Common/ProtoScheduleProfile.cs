/*
 * Protobuf message for a schedule profile, mapped with protobuf-net attributes. It has an id, a
 * name and a time zone string, all required, and a repeated list of ProtoInterval entries.
 * Description and the update timestamp are optional, each with a nullable backing field, a
 * ShouldSerializeX check and a ResetX method. Log writes every member, including the interval
 * list, to an IProtoLogBuilder.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Data.Common;

using Core.Protobuf.Common;
using ProtoBuf;

#endregion

#region Core.Protobuf.Server.Common._Generated

namespace Core.Protobuf.Server.Common
{
	[System.Diagnostics.DebuggerDisplay(@"Description:{Description};Interval:{Interval};Name:{Name};ScheduleProfileId:{ScheduleProfileId};ScheduleTimeZone:{ScheduleTimeZone};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
	[ProtoContract()]
	public class ProtoScheduleProfile : IExtensible, Core.Protobuf.Common.ILoggableProtoObject
	{
		/// <summary>
		/// Keeps unknown wire fields so they are written back unchanged.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

		[ProtoMember(1, IsRequired = true, Name = @"scheduleProfileId")]
		public long ScheduleProfileId { get; set; }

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
		/// An explicit "" is written at tag 3; ResetDescription() omits it, and the getter returns
		/// "" in both cases.
		/// </summary>
		public bool ShouldSerializeDescription() { return __pbn__Description != null; }
		public void ResetDescription() { __pbn__Description = null; }

		/// <summary>
		/// The time zone is a required plain string, stored and sent exactly as assigned; nothing
		/// here parses it.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"scheduleTimeZone", DataFormat = DataFormat.Default)]
		public string ScheduleTimeZone { get; set; }

		/// <summary>
		/// The property is getter-only and created once, so deserializing appends into this same
		/// list, and callers must add or clear entries rather than replace it. An empty list writes
		/// no tag 5 entries.
		/// </summary>
		[ProtoMember(5, Name = @"interval", DataFormat = DataFormat.Default)]
		public List<ProtoInterval> Interval { get; } = new List<ProtoInterval>();

		private Int64? __pbn__UtcLastUpdateTimestamp;
		[ProtoMember(6, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
		public Int64 UtcLastUpdateTimestamp
		{
			get { return __pbn__UtcLastUpdateTimestamp ?? default(Int64); }
			set { __pbn__UtcLastUpdateTimestamp = value; }
		}
		/// <summary>
		/// True after any assignment, including 0; ResetUtcLastUpdateTimestamp() makes tag 6 absent
		/// again.
		/// </summary>
		public bool ShouldSerializeUtcLastUpdateTimestamp() { return __pbn__UtcLastUpdateTimestamp != null; }
		public void ResetUtcLastUpdateTimestamp() { __pbn__UtcLastUpdateTimestamp = null; }

		/// <summary>
		/// This is callable only through ILoggableProtoObject. The interval list goes through
		/// ListProperty with ListPropertyOptions.None, and the other members are passed
		/// alphabetically.
		/// </summary>
		void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
		{
			builder
				.Property(Description, ShouldSerializeDescription(), "Description")
					.ListProperty(Interval, "Interval", Core.Protobuf.Common.ListPropertyOptions.None)
					.Property(Name, "Name")
					.Property(ScheduleProfileId, "ScheduleProfileId")
					.Property(ScheduleTimeZone, "ScheduleTimeZone")
					.TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), "UtcLastUpdateTimestamp");
		}
	} // ProtoScheduleProfile
} // Core.Protobuf.Server.Common
#endregion
