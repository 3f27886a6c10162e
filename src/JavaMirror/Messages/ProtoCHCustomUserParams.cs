/*
 * Holds one string key/value pair as a protobuf message. Both fields are required, fields with
 * numbers not declared here are kept in the extension object so they survive a round trip, and
 * logging writes both values.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Key:{Key};Value:{Value}")]
	public class ProtoCHCustomUserParams : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Created lazily through GetExtensionObject. It stays null until a field number not
		/// declared on this class is read or the extension is asked for with createIfMissing set.
		/// </summary>
		private IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "key", IsRequired = true)]
		public string Key { get; set; }

		[ProtoMember(2, Name = "value", IsRequired = true)]
		public string Value { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(Key, "Key").Property(Value, "Value");
		}
	}
}
