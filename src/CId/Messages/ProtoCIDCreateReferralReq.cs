/*
 * Creates a referral for a trader, identified by a required long trader id, a plant id string and
 * an environment name string. An optional field 5 timestamp is marked obsolete. Fields 1 and 5
 * both use nullable backing fields with ShouldSerialize and Reset pairs, so each is written only
 * after assignment. Log records the environment name under the label "HardCodedIbEnvironmentName",
 * then the plant and trader ids, and leaves out the timestamp.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCIDCreateReferralReq : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_CREATE_REFERRAL_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_CREATE_REFERRAL_REQ;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    [ProtoMember(2, Name="traderId", IsRequired=true)]
    public long TraderId { get; set; }

    [ProtoMember(3, Name="plantId", IsRequired=true)]
    public string PlantId { get; set; }

    [ProtoMember(4, Name="ibEnvironmentName", IsRequired=true)]
    public string IbEnvironmentName { get; set; }

    [ProtoMember(5, Name="utcReferralTimestamp")]
    [Obsolete(null, false)]
    public long UtcReferralTimestamp
    {
      // Returns 0 when never assigned, so this getter cannot tell an unset value from an explicit
      // 0; ShouldSerializeUtcReferralTimestamp can.
      get => this.__pbn__UtcReferralTimestamp.GetValueOrDefault();
      set => this.__pbn__UtcReferralTimestamp = new long?(value);
    }

    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__UtcReferralTimestamp;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    public bool ShouldSerializeUtcReferralTimestamp() => this.__pbn__UtcReferralTimestamp.HasValue;

    public void ResetUtcReferralTimestamp() => this.__pbn__UtcReferralTimestamp = new long?();

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property<string>(this.IbEnvironmentName, "HardCodedIbEnvironmentName").Property<string>(this.PlantId, "PlantId").Property<long>(this.TraderId, "TraderId");
  }
}
