/*
 * Requests execution events for one trader, identified by a required login in field 2 and a
 * required plant id string in field 3. An optional sharing code goes in field 4, and the payload
 * type in field 1 falls back to the trader subscribe-request value. Logging is an explicit
 * interface member and treats the sharing code apart from the other fields.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf.Meta;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};TraderLogin:{TraderLogin}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoJMSubscribeTraderExecutionEventsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_SUBSCRIBE_TRADER_EXECUTION_EVENTS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // An unset value reads as the trader subscribe-request type; field 1 is written only after
      // an explicit assignment.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_SUBSCRIBE_TRADER_EXECUTION_EVENTS_REQ; }
      
      set { __pbn__PayloadType = value; }
    }
    
    public bool ShouldSerializePayloadType()
    {
      return __pbn__PayloadType != null;
    }
    
    public void ResetPayloadType()
    {
      __pbn__PayloadType = null;
    }
    
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Required, so protobuf-net writes the login even when 0; as a TwosComplement varint a
    /// negative login takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"traderLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TraderLogin { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"plantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlantId { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sharingCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SharingCode
    {
      // Unset reads as "", but ShouldSerializeSharingCode stays false, so an absent code writes
      // nothing while an explicit "" writes an empty field 4.
      get { return __pbn__SharingCode ?? ""; }
      set { __pbn__SharingCode = value; }
    }
    public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
    public void ResetSharingCode() => __pbn__SharingCode = null;

    private string __pbn__SharingCode;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // SharingCode goes through SecureProperty, not Property, together with its presence flag;
      // plant id and login go through the plain Property calls.
      builder.Property(PlantId, nameof(PlantId))
        .SecureProperty(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode))
        .Property(TraderLogin, nameof(TraderLogin));
    }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
