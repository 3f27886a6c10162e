/*
 * Defines a protobuf-net message for a schedule. It has a required id and name, a list of
 * ProtoGSLScheduleTier entries, and two optional flags marked Obsolete. The flags use nullable
 * backing fields with ShouldSerialize and Reset methods, so they are written only after being
 * assigned. The tier list is created with the object and is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoGSLSchedule: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "scheduleId".</summary>
		[ProtoMember(1, Name = @"scheduleId", IsRequired = true)]
		public long ScheduleId { get; set; }
		/// <summary>Field name = "name".</summary>
		[ProtoMember(2, Name = @"name", IsRequired = true)]
		public string Name { get; set; }
		/// <summary>
		/// Tags 4 and 5 are declared before the list's tag 3. protobuf-net identifies each field by
		/// its tag number, not by its place in the class, so the numbers must stay fixed for
		/// existing serialized data to decode.
		/// </summary>
		private bool? __pbn__IsDeleted;
		/// <summary>Field name = "isDeleted".</summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"isDeleted")]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[Obsolete]
		public bool IsDeleted
		{
			get => __pbn__IsDeleted ?? default(bool);
			set => __pbn__IsDeleted = value;
		}

		public bool ShouldSerializeIsDeleted() => __pbn__IsDeleted != null;
		public void ResetIsDeleted() => __pbn__IsDeleted = null;

		private bool? __pbn__IsDefault;
		/// <summary>Field name = "isDefault".</summary>
		[global::ProtoBuf.ProtoMember(5, Name = @"isDefault")]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[Obsolete]
		public bool IsDefault
		{
			get => __pbn__IsDefault ?? default(bool);
			set => __pbn__IsDefault = value;
		}

		public bool ShouldSerializeIsDefault() => __pbn__IsDefault != null;
		public void ResetIsDefault() => __pbn__IsDefault = null;

		/// <summary>Field name = "tiers".</summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"tiers")]
		public List<ProtoGSLScheduleTier> Tiers { get; } = new List<ProtoGSLScheduleTier>();

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;

		/// <summary>
		/// Logs both Obsolete flags with their presence flags. It passes ListPropertyOptions.LogAll
		/// for the tier list, where ProtoDynamicLeverage passes None.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(ScheduleId, nameof(ScheduleId))
				.Property(Name, nameof(Name))
				.Property(IsDeleted, ShouldSerializeIsDeleted(), nameof(IsDeleted))
				.Property(IsDefault, ShouldSerializeIsDefault(), nameof(IsDefault))
				.ListProperty(Tiers, nameof(Tiers), ListPropertyOptions.LogAll);
		}
	}
}
