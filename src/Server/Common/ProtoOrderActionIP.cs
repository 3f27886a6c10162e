/*
 * Defines a protobuf-net message that pairs an action id with the IP address string recorded for
 * it. Both fields are required and so always written. Log reports both fields, and unknown wire
 * fields are kept in __pbn__extensionData.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoOrderActionIP: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "actionId"</summary>
		[ProtoMember(1, Name = @"actionId", IsRequired = true)]
		public long ActionId { get; set; }
		/// <summary>Field name = "actionIPAddress"</summary>
		[ProtoMember(2, Name = @"actionIPAddress", IsRequired = true)]
		public string ActionIPAddress { get; set; }

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private	IExtension __pbn__extensionData;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(ActionId, nameof(ActionId))
					   .Property(ActionIPAddress, nameof(ActionIPAddress));
		}
	}
}
