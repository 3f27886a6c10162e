/*
 * Defines one tier of a dynamic leverage list as a protobuf-net message with two required fields,
 * Volume and Leverage. Both are written even when zero, because IsRequired is set. There are no
 * optional fields, so the class has no ShouldSerialize or Reset methods.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoDynamicLeverageTier: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "volume".</summary>
		[ProtoMember(1, Name = @"volume", IsRequired = true)]
		public long Volume { get; set; }
		/// <summary>Field name = "leverage".</summary>
		[ProtoMember(2, Name = @"leverage", IsRequired = true)]
		public int Leverage { get; set; }

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;
	    
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Volume, nameof(Volume))
				.Property(Leverage, nameof(Leverage));
		}
	}
}
