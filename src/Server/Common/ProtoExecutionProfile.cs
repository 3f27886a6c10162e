/*
 * Protobuf message for an execution profile, mapped with protobuf-net attributes. Most members are
 * required and are written even at zero or their initial value. Description,
 * UtcLastUpdateTimestamp and ConditionVolumeUsd are optional: each has a nullable backing field, a
 * getter fallback, a ShouldSerializeX check used by protobuf-net and a ResetX method. Log reports
 * every member to an IProtoLogBuilder with the same presence flags.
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
	[System.Diagnostics.DebuggerDisplay(@"ConditionVolumeUsd:{ConditionVolumeUsd};Description:{Description};ExecutionPolicy:{ExecutionPolicy};ExecutionProfileId:{ExecutionProfileId};GslExecutionPolicy:{GslExecutionPolicy};MaxBookBDelay:{MaxBookBDelay};MinBookBDelay:{MinBookBDelay};Name:{Name};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
	[ProtoContract()]
	public class ProtoExecutionProfile : IExtensible, Core.Protobuf.Common.ILoggableProtoObject
	{
		/// <summary>
		/// Stores unknown wire fields so they round-trip; it is created lazily through
		/// GetExtensionObject.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

		/// <summary>
		/// Required members are written even when they hold 0, null or their initial value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"executionProfileId")]
		public long ExecutionProfileId { get; set; }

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
		/// Assigning "" still counts as present and is written; only ResetDescription() makes tag 3
		/// absent.
		/// </summary>
		public bool ShouldSerializeDescription() { return __pbn__Description != null; }
		public void ResetDescription() { __pbn__Description = null; }

		/// <summary>
		/// Tag 6 is declared ahead of tags 4 and 5. The wire identifies members by tag number, so
		/// renumbering breaks existing data. A new instance starts at BOOKA.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = @"executionPolicy", DataFormat = DataFormat.Default)]
		public ProtoExecutionPolicy ExecutionPolicy { get; set; } = ProtoExecutionPolicy.BOOKA;

		/// <summary>
		/// Both delays are unsigned and required, so 0 is written explicitly; the class stores them
		/// as given.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"minBookBDelay")]
		public uint MinBookBDelay { get; set; }

		[ProtoMember(5, IsRequired = true, Name = @"maxBookBDelay")]
		public uint MaxBookBDelay { get; set; }

		/// <summary>
		/// There is no initializer, so a new instance holds the enum's zero value, and that value
		/// is written because the member is required.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = @"gslExecutionPolicy", DataFormat = DataFormat.Default)]
		public ProtoGSLExecutionPolicy GslExecutionPolicy { get; set; }

		private Int64? __pbn__UtcLastUpdateTimestamp;
		[ProtoMember(8, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
		public Int64 UtcLastUpdateTimestamp
		{
			get { return __pbn__UtcLastUpdateTimestamp ?? default(Int64); }
			set { __pbn__UtcLastUpdateTimestamp = value; }
		}
		public bool ShouldSerializeUtcLastUpdateTimestamp() { return __pbn__UtcLastUpdateTimestamp != null; }
		public void ResetUtcLastUpdateTimestamp() { __pbn__UtcLastUpdateTimestamp = null; }

		/// <summary>
		/// Optional; an unset value reads as 0 and is not written, while an explicit 0 is written.
		/// </summary>
		private Int64? __pbn__ConditionVolumeUsd;
		[ProtoMember(9, IsRequired = false, Name = @"conditionVolumeUsd")]
		public Int64 ConditionVolumeUsd
		{
			get { return __pbn__ConditionVolumeUsd ?? default(Int64); }
			set { __pbn__ConditionVolumeUsd = value; }
		}
		public bool ShouldSerializeConditionVolumeUsd() { return __pbn__ConditionVolumeUsd != null; }
		public void ResetConditionVolumeUsd() { __pbn__ConditionVolumeUsd = null; }

		/// <summary>
		/// This is reachable only through ILoggableProtoObject. Properties are passed
		/// alphabetically, and optional ones include their presence flag.
		/// </summary>
		void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
		{
			builder
				.Property(ConditionVolumeUsd, ShouldSerializeConditionVolumeUsd(), "ConditionVolumeUsd")
					.Property(Description, ShouldSerializeDescription(), "Description")
					.Property(ExecutionPolicy, "ExecutionPolicy")
					.Property(ExecutionProfileId, "ExecutionProfileId")
					.Property(GslExecutionPolicy, "GslExecutionPolicy")
					.Property(MaxBookBDelay, "MaxBookBDelay")
					.Property(MinBookBDelay, "MinBookBDelay")
					.Property(Name, "Name")
					.TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), "UtcLastUpdateTimestamp");
		}
	} // ProtoExecutionProfile
} // Core.Protobuf.Server.Common
#endregion
