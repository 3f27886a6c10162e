/*
 * Carries a list of server settings as a protobuf-net message, with the payload type in field 1
 * and the settings as repeated field 2. The list is created with the instance and is get-only, so
 * it is filled in place. Log passes it to ListProperty with ListPropertyOptions.None.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  [DebuggerDisplay("PayloadType:{PayloadType};ServerSetting:{ServerSetting}")]
  public class ProtoServerSettingsChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_SERVER_SETTINGS_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SERVER_SETTINGS_CHANGED_EVENT;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    [ProtoMember(2, Name = "serverSetting")]
    public List<ProtoServerSetting> ServerSetting { get; } = new List<ProtoServerSetting>();

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.ListProperty(ServerSetting, "ServerSetting", ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }
  }
}
