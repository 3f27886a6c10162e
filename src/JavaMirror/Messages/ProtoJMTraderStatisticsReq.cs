/*
 * Defines the trader statistics request. Like the account statistics request, it has a required
 * plant id and trader login and optional date bounds, and it adds an optional sharing code string.
 * Each optional member is stored in a nullable backing field with ShouldSerialize and Reset
 * methods, so protobuf-net writes only what was assigned. The getters hide absence behind 0 or an
 * empty string. The log call passes presence flags for all three optional members.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("FromDate:{FromDate};PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};ToDate:{ToDate};TraderLogin:{TraderLogin}")]
public class ProtoJMTraderStatisticsReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_TRADER_STATISTICS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_STATISTICS_REQ; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }

    [ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    [ProtoMember(4, Name = @"fromDate")]
    public long FromDate
    {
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

    [ProtoMember(6, Name = @"sharingCode")]
    [DefaultValue("")]
    public string SharingCode
    {
        // An unset code reads as "", and ShouldSerializeSharingCode tells the two cases apart:
        // assigning "" sets the backing field, so an empty string is then written for tag 6.
        get => __pbn__SharingCode ?? "";
        set => __pbn__SharingCode = value;
    }

    public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
    /// <summary>
    /// Setting the property to null has the same effect as calling this, since the setter stores
    /// the value directly.
    /// </summary>
    public void ResetSharingCode() => __pbn__SharingCode = null;

    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
        builder.Property(FromDate, ShouldSerializeFromDate(), nameof(FromDate)).Property(PlantId, nameof(PlantId)).Property(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode)).Property(ToDate, ShouldSerializeToDate(), nameof(ToDate)).Property(TraderLogin, nameof(TraderLogin));
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__FromDate;
    private long? __pbn__ToDate;
    private string __pbn__SharingCode;
}
