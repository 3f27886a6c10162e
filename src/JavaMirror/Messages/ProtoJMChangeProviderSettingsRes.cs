/*
 * Defines the reply to a provider-settings change, which carries no data beyond its message type.
 * PayloadType is written only when explicitly set and otherwise reads as the settings-response
 * constant. It is exposed to IHasPayloadType through a checked uint cast.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMChangeProviderSettingsRes : IExtensible, IHasPayloadType
{
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.JM_CHANGE_PROVIDER_SETTINGS_RES)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			return __pbn__PayloadType ?? ProtoCHPayloadType.JM_CHANGE_PROVIDER_SETTINGS_RES;
		}
		set
		{
			__pbn__PayloadType = value;
		}
	}

	public bool ShouldSerializePayloadType()
	{
		return __pbn__PayloadType.HasValue;
	}

	public void ResetPayloadType()
	{
		__pbn__PayloadType = null;
	}

	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}
