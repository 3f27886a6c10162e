/*
 * Defines a protobuf-net message for a legal entity with a required id and reporting name plus an
 * optional CompId string. CompId follows the nullable pattern: an unset CompId reads "", and
 * ShouldSerializeCompId decides whether it is written.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoLegalEntity: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "entityId"</summary>
		[ProtoMember(1, Name = @"entityId", IsRequired = true)]
		public long EntityId { get; set; }
		/// <summary>Field name = "reportingName"</summary>
		[ProtoMember(2, Name = @"reportingName", IsRequired = true)]
		public string ReportingName { get; set; }
		/// <summary>
		/// Setting CompId to null has the same effect as ResetCompId. Setting it to "" makes it
		/// present and sends an empty string.
		/// </summary>
		private string __pbn__CompId;
		/// <summary>Field name = "compId"</summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"compId")]
		[global::System.ComponentModel.DefaultValue("")]
		public string CompId
		{
			get => __pbn__CompId ?? "";
			set => __pbn__CompId = value;
		}

		public bool ShouldSerializeCompId() => __pbn__CompId != null;
		public void ResetCompId() => __pbn__CompId = null;

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private	IExtension __pbn__extensionData;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(CompId, ShouldSerializeCompId(), nameof(CompId))
					   .Property(EntityId, nameof(EntityId))
					   .Property(ReportingName, nameof(ReportingName));
		}
	}
}
