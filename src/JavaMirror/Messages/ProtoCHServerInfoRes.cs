/*
 * Defines a protobuf-net reply carrying a server version string, with a payload type that defaults
 * to CH_SERVER_INFO_RES whenever its nullable backing field is empty. Presence of the payload type
 * is tracked through ShouldSerializePayloadType and ResetPayloadType. The version is a plain
 * property that Log reports.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[DebuggerDisplay("PayloadType:{PayloadType};ServerVersion:{ServerVersion}")]
	[ProtoContract]
	public class ProtoCHServerInfoRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_SERVER_INFO_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_SERVER_INFO_RES;
				}

				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Marked required and stored without a nullable wrapper, so no ShouldSerialize method
		/// governs it; it starts null until assigned or decoded.
		/// </summary>
		[ProtoMember(2, Name = "serverVersion", IsRequired = true)]
		public string ServerVersion { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(ServerVersion, "ServerVersion");
		}

		uint IHasPayloadType.PayloadType
		{
			get { return (uint)PayloadType; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
