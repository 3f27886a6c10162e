/*
 * Defines the protobuf-net request for a trader list over a required FromTimestamp–ToTimestamp
 * range, narrowed by an optional GroupId and two optional flags, HideIbParameters and
 * OnlySubAccounts. It implements IProtoPerGroupListRequest together with the payload-type and
 * logging interfaces, and the payload-type tag defaults to PROTO_TRADER_LIST_REQ. Each optional
 * field keeps a nullable backing field, so unset and default values differ on the wire and in the
 * log, while the timestamps are always written.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("FromTimestamp:{FromTimestamp};GroupId:{GroupId};HideIbParameters:{HideIbParameters};OnlySubAccounts:{OnlySubAccounts};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
  [ProtoContract()]
  public class ProtoTraderListReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoPerGroupListRequest
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRADER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(3, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    /// <summary>
    /// Null means no group was given; GroupId then reads 0 and field 4 is omitted, so a group id of
    /// 0 has to be assigned explicitly to be sent.
    /// </summary>
    private long? __pbn__GroupId;
    [ProtoMember(4, Name = @"groupId", IsRequired = false)]
    public long GroupId
    {
      get { return __pbn__GroupId ?? default(long); }
      set { __pbn__GroupId = value; }
    }
    public bool ShouldSerializeGroupId() => __pbn__GroupId != null;
    public void ResetGroupId() => __pbn__GroupId = null;

    /// <summary>
    /// Both flags read false when unset; only an assigned value, true or false, is serialized under
    /// tags 5 and 6.
    /// </summary>
    private bool? __pbn__HideIbParameters;
    [ProtoMember(5, Name = @"hideIbParameters", IsRequired = false)]
    public bool HideIbParameters
    {
      get { return __pbn__HideIbParameters ?? default(bool); }
      set { __pbn__HideIbParameters = value; }
    }
    public bool ShouldSerializeHideIbParameters() => __pbn__HideIbParameters != null;
    public void ResetHideIbParameters() => __pbn__HideIbParameters = null;

    private bool? __pbn__OnlySubAccounts;
    [ProtoMember(6, Name = @"onlySubAccounts", IsRequired = false)]
    public bool OnlySubAccounts
    {
      get { return __pbn__OnlySubAccounts ?? default(bool); }
      set { __pbn__OnlySubAccounts = value; }
    }
    public bool ShouldSerializeOnlySubAccounts() => __pbn__OnlySubAccounts != null;
    public void ResetOnlySubAccounts() => __pbn__OnlySubAccounts = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Each optional field is logged with its ShouldSerialize result, so the builder is told
      // whether it was set; the timestamps go through TimestampProperty instead.
      builder
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .Property(GroupId, ShouldSerializeGroupId(), nameof(GroupId))
        .Property(HideIbParameters, ShouldSerializeHideIbParameters(), nameof(HideIbParameters))
        .Property(OnlySubAccounts, ShouldSerializeOnlySubAccounts(), nameof(OnlySubAccounts))
        .TimestampProperty(ToTimestamp, nameof(ToTimestamp));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
