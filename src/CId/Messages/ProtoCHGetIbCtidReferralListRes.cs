/*
 * Carries a response listing referral records, with the payload type in field 1 and the repeated
 * referrals in field 2. The payload type uses a nullable backing field, so the serializer writes
 * it only after something assigns it. When nothing has assigned it, readers still get
 * CH_GET_IB_CTID_REFERRAL_LIST_RES from the getter. Logging records just the referral list.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  
  [DebuggerDisplay("PayloadType:{PayloadType};Referral:{Referral}")]
  [ProtoContract()]
  public class ProtoCHGetIbCtidReferralListRes : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_GET_IB_CTID_REFERRAL_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_IB_CTID_REFERRAL_LIST_RES;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    /// <summary>
    /// Get-only and created empty, so it is never null on a new object. Callers fill it by adding
    /// items, and protobuf-net appends each incoming field 2 entry to this same list.
    /// </summary>
    [ProtoMember(2, Name="referral")]
    public List<ProtoCHIbCtidReferral> Referral { get; } = new List<ProtoCHIbCtidReferral>();

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty<ProtoCHIbCtidReferral>((IList<ProtoCHIbCtidReferral>) this.Referral, "Referral", ListPropertyOptions.None);

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
