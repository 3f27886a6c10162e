/*
 * Defines a protobuf-net response that reports a hook type and its end timestamp. Each field is
 * optional and backed by a nullable field whose null means not set. Log reports both values
 * together with their presence flags.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDGetAccountHookRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_ACCOUNT_HOOK_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_ACCOUNT_HOOK_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "hookType")]
    [DefaultValue(ProtoCIDHookType.FREE_TRADES_PERIOD)]
    public ProtoCIDHookType HookType
    {
        // An unset field reads as FREE_TRADES_PERIOD, so through the getter a missing field and an
        // explicit FREE_TRADES_PERIOD look the same. ShouldSerializeHookType is what tells them
        // apart.
        get => __pbn__HookType ?? ProtoCIDHookType.FREE_TRADES_PERIOD;
        set => __pbn__HookType = value;
    }

    public bool ShouldSerializeHookType() => __pbn__HookType != null;
    public void ResetHookType() => __pbn__HookType = null;
    private ProtoCIDHookType? __pbn__HookType;

    [ProtoMember(3, Name = "hookEndTimestamp")]
    public long HookEndTimestamp
    {
        get => __pbn__HookEndTimestamp ?? default(long);
        set => __pbn__HookEndTimestamp = value;
    }

    /// <summary>
    /// Presence, not value, decides serialization. Assigning 0 makes this return true, and field 3
    /// is written as 0. ResetHookEndTimestamp sets the field back to null, so it is omitted and the
    /// getter again yields 0.
    /// </summary>
    public bool ShouldSerializeHookEndTimestamp() => __pbn__HookEndTimestamp != null;
    public void ResetHookEndTimestamp() => __pbn__HookEndTimestamp = null;
    private long? __pbn__HookEndTimestamp;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(HookEndTimestamp, ShouldSerializeHookEndTimestamp(), nameof(HookEndTimestamp))
            .Property(HookType, ShouldSerializeHookType(), nameof(HookType));
}
