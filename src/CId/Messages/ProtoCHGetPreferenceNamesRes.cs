/*
 * Reply listing preference names in two repeated fields: plain strings in field 2 and
 * ProtoCIDPreferenceName entries in field 3. Both lists are get-only and created with the object,
 * so protobuf-net fills them in place on deserialization and callers add to them rather than
 * assign. An empty list writes no entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Name:{Name};Names:{Names};PayloadType:{PayloadType}")]
	public class ProtoCHGetPreferenceNamesRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_GET_PREFERENCE_NAMES_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_PREFERENCE_NAMES_RES;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		[ProtoMember(2, Name = "name")]
		public List<string> Name
		{
			// No setter exists, so replacing the list is impossible; clear it instead to reuse an
			// instance.
			get;
		} = new List<string>();


		[ProtoMember(3, Name = "names")]
		public List<ProtoCIDPreferenceName> Names
		{
			get;
		} = new List<ProtoCIDPreferenceName>();


		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Both lists are logged with ListPropertyOptions.None, chained on the same builder in
			// field order.
			builder.ListProperty(Name, "Name", ListPropertyOptions.None)
				.ListProperty(Names, "Names", ListPropertyOptions.None);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
