/*
 * Defines one schedule tier as a protobuf-net message with two required ints, StartTime and
 * Multiplier, which are always written. Log reports them in that order, and unknown wire fields
 * are kept in __pbn__extensionData through IExtensible.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoGSLScheduleTier: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "startTime".</summary>
		[ProtoMember(1, Name = @"startTime", IsRequired = true)]
		public int StartTime { get; set; }
		/// <summary>Field name = "multiplier".</summary>
		[ProtoMember(2, Name = @"multiplier", IsRequired = true)]
		public int Multiplier { get; set; }
	    
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(StartTime, nameof(StartTime))
				.Property(Multiplier, nameof(Multiplier));
		}
	}
}
