/*
 * Defines a protobuf-net message pairing a trendbar id with an error description. Both fields are
 * required, so they are written even when 0 or empty, and Log reports the description before the
 * id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("ErrorDescription:{ErrorDescription};TrendbarId:{TrendbarId}")]
	[ProtoContract]
	public class ProtoInsertTrendbarError : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "trendbarId", IsRequired = true)]
		public int TrendbarId { get; set; }

		[ProtoMember(2, Name = "errorDescription", IsRequired = true)]
		public string ErrorDescription { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(ErrorDescription, "ErrorDescription")
				.Property(TrendbarId, "TrendbarId");
		}

		/// <summary>
		/// Fields this contract does not declare are kept in the extension data.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
