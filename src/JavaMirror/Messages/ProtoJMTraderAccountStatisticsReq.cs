/*
 * Defines the request for a trader account's statistics. It is keyed by a required plant id and
 * trader login, with an optional time range given as two long values. FromDate and ToDate keep
 * nullable backing fields so each bound can be omitted on its own. Their getters return 0 when
 * unset, so callers must check ShouldSerializeFromDate and ShouldSerializeToDate to know whether a
 * bound was supplied. Logging passes those flags along with the values.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("FromDate:{FromDate};PayloadType:{PayloadType};PlantId:{PlantId};ToDate:{ToDate};TraderLogin:{TraderLogin}")]
public class ProtoJMTraderAccountStatisticsReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_TRADER_ACCOUNT_STATISTICS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_ACCOUNT_STATISTICS_REQ; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }

    /// <summary>
    /// IsRequired makes protobuf-net write the login even when it is 0.
    /// </summary>
    [ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    [ProtoMember(4, Name = @"fromDate")]
    public long FromDate
    {
        // Example: on a new instance with nothing assigned, FromDate reads 0 and
        // ShouldSerializeFromDate is false. After FromDate = 0 it still reads 0, but the flag is
        // true and tag 4 is written.
        get { return __pbn__FromDate ?? default(long); }
        set { __pbn__FromDate = value; }
    }

    public bool ShouldSerializeFromDate() => __pbn__FromDate != null;
    public void ResetFromDate() => __pbn__FromDate = null;

    [ProtoMember(5, Name = @"toDate")]
    public long ToDate
    {
        get { return __pbn__ToDate ?? default(long); }
        set { __pbn__ToDate = value; }
    }

    public bool ShouldSerializeToDate() => __pbn__ToDate != null;
    public void ResetToDate() => __pbn__ToDate = null;

    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
        builder.Property(FromDate, ShouldSerializeFromDate(), nameof(FromDate)).Property(PlantId, nameof(PlantId)).Property(ToDate, ShouldSerializeToDate(), nameof(ToDate)).Property(TraderLogin, nameof(TraderLogin));
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__FromDate;
    private long? __pbn__ToDate;
}
