/*
 * Carries an event holding a broker name, a settings type and a current version string, all
 * required, plus a payload type tag that defaults to this event's code. protobuf-net serializes
 * the message, and Log writes the three required fields to a log builder.
 */
namespace Core.Protobuf.CId.Messages;

using System;
using System.ComponentModel;

using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;


[DebuggerDisplay("BrokerName:{BrokerName};CurrentVersion:{CurrentVersion};PayloadType:{PayloadType};Type:{Type}")]
[ProtoContract()]
public class ProtoCIDUpdateGuiSettingsEvent : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_UPDATE_GUI_SETTINGS_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_UPDATE_GUI_SETTINGS_EVENT;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// A required plain auto-property, so it starts null and has no presence tracking, unlike the
    /// optional string in the autochartist request.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"brokerName")]
    public string BrokerName { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"type")]
    public ProtoCIDGuiSettingsType Type { get; set; }

    /// <summary>
    /// This field uses tag 5 while this class leaves tag 4 unused. Renumbering it would make
    /// existing encoded data map to a different field.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name = @"currentVersion")]
    public string CurrentVersion { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.BrokerName, nameof(BrokerName))
        .Property(this.CurrentVersion, nameof(CurrentVersion))
        .Property(this.Type, nameof(Type));
    }

    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
