/*
 * A protobuf message carrying one required string key and one required string value; Log writes
 * both to a log builder.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Key:{Key};Value:{Value}")]
	public class ProtoCHCustomUserParams : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Holds fields received on the wire that this contract does not declare;
		/// GetExtensionObject gives protobuf-net access to it and creates it only when asked.
		/// </summary>
		private IExtension __pbn__extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "key", IsRequired = true)]
		public string Key
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "value", IsRequired = true)]
		public string Value
		{
			set;
			get;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property<string>(Key, "Key").Property<string>(Value, "Value");
		}
	}
}
