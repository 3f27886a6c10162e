/*
 * Defines a protobuf-net response with an optional hook type and hook end timestamp. Each keeps a
 * nullable backing field so that presence is preserved. Log reports the hook type first, then the
 * timestamp, each with its presence flag.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDManagerGetCtidHookRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_CTID_HOOK_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_HOOK_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "hookType")]
    [DefaultValue(ProtoCIDHookType.FREE_TRADES_PERIOD)]
    public ProtoCIDHookType HookType
    {
        // A null backing field reads as FREE_TRADES_PERIOD, matching the DefaultValue attribute.
        // Only ShouldSerializeHookType distinguishes an absent field from an explicit one.
        get => __pbn__HookType ?? ProtoCIDHookType.FREE_TRADES_PERIOD;
        set => __pbn__HookType = value;
    }

    public bool ShouldSerializeHookType() => __pbn__HookType != null;
    public void ResetHookType() => __pbn__HookType = null;
    private ProtoCIDHookType? __pbn__HookType;

    [ProtoMember(3, Name = "hookEndTimestamp")]
    public long HookEndTimestamp
    {
        // An unset field reads as 0. Assigning 0 still marks it present, so field 3 is written,
        // and ResetHookEndTimestamp drops it again.
        get => __pbn__HookEndTimestamp ?? default(long);
        set => __pbn__HookEndTimestamp = value;
    }

    public bool ShouldSerializeHookEndTimestamp() => __pbn__HookEndTimestamp != null;
    public void ResetHookEndTimestamp() => __pbn__HookEndTimestamp = null;
    private long? __pbn__HookEndTimestamp;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Yields the enum's numeric value as a uint, using the fallback when the field is unset.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(HookType, ShouldSerializeHookType(), nameof(HookType))
            .Property(HookEndTimestamp, ShouldSerializeHookEndTimestamp(), nameof(HookEndTimestamp));
}
