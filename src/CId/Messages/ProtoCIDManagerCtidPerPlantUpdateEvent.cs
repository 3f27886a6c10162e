/*
 * Holds an event as a protobuf-net message, with the payload-type tag at field 1, a required user
 * id at field 2 and an optional color string at field 3. Color and the tag use nullable backing
 * fields, so each is written only once assigned. IHasPayloadType exposes the tag as a uint, and
 * Log records the user id and the color.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDManagerCtidPerPlantUpdateEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
	[ProtoMember(1, Name = @"payloadType")]
	[DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_PER_PLANT_UPDATE_EVENT)]
	public ProtoCHPayloadType PayloadType
	{
		get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_PER_PLANT_UPDATE_EVENT;
		set => __pbn__PayloadType = value;
	}

	public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
	public void ResetPayloadType() => __pbn__PayloadType = null;

	/// <summary>
	/// Required, so protobuf-net writes the user id even when it is 0.
	/// </summary>
	[ProtoMember(2, Name = @"userId", IsRequired = true)]
	public long UserId { get; set; }

	[ProtoMember(3, Name = @"color")]
	[DefaultValue("")]
	public string Color
	{
		// Returns an empty string while unset. ShouldSerializeColor reports whether a value was
		// assigned, so an assigned empty string is still written to field 3.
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
		// The color's presence flag goes to the builder, so an unset color can be told apart from
		// an assigned one.
		protoLogger
			.Property(UserId, nameof(UserId))
			.Property(Color, ShouldSerializeColor(), nameof(Color));
	}

	#endregion
}
