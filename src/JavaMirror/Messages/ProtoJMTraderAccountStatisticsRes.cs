/*
 * Defines the statistics response: a repeated list of per-trader statistic entries plus a payload
 * type that defaults to JM_TRADER_ACCOUNT_STATISTICS_RES. The list is created with the instance
 * and has no setter, so callers and the deserializer add to it rather than replace it.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;

using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};Statistic:{Statistic}")]
public class ProtoJMTraderAccountStatisticsRes : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_TRADER_ACCOUNT_STATISTICS_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_ACCOUNT_STATISTICS_RES; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"statistic")]
    public List<ProtoJMTraderStatistics> Statistic { get; } = new List<ProtoJMTraderStatistics>();

    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
    {
        // The whole collection goes through ListProperty rather than one Property call per entry.
        builder.ListProperty(Statistic, nameof(Statistic));
    }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
