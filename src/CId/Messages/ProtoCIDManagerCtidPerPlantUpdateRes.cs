/*
 * Holds the reply to the update request as a protobuf-net message, with the payload-type tag at
 * field 1 and an optional color string at field 2. Each value sits on a nullable backing field and
 * is written only once assigned. IHasPayloadType exposes the tag as a uint, and Log records only
 * the color.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDManagerCtidPerPlantUpdateRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
	[ProtoMember(1, Name = @"payloadType")]
	[DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_PER_PLANT_UPDATE_RES)]
	public ProtoCHPayloadType PayloadType
	{
		get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_PER_PLANT_UPDATE_RES;
		set => __pbn__PayloadType = value;
	}

	public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
	public void ResetPayloadType() => __pbn__PayloadType = null;

	/// <summary>
	/// Here the color is at field 2, not at field 3 as in the request and the event, since the
	/// reply has no user id.
	/// </summary>
	[ProtoMember(2, Name = @"color")]
	[DefaultValue("")]
	public string Color
	{
		// Reads as an empty string while unset, and ShouldSerializeColor stays false until a value
		// is assigned.
		get => __pbn__Color ?? "";
		set => __pbn__Color = value;
	}

	public bool ShouldSerializeColor() => __pbn__Color != null;
	public void ResetColor() => __pbn__Color = null;
	private IExtension __pbn__extensionData;
	private ProtoCHPayloadType? __pbn__PayloadType;
	private string __pbn__Color;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

	#region IHasPayloadType Members

	uint IHasPayloadType.PayloadType => (uint)PayloadType;

	#endregion

	#region ILoggableProtoObject Members

	public void Log(IProtoLogBuilder protoLogger)
	{
		protoLogger
			.Property(Color, ShouldSerializeColor(), nameof(Color));
	}

	#endregion
}
