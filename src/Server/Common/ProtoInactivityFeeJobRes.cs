/*
 * Declares the protobuf-net response to the inactivity fee job request. It carries only the
 * payload type at tag 1, which defaults to the response type when it is missing from the wire.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoInactivityFeeJobRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Nullable so that "not set" can be told apart from "set", which drives
    /// ShouldSerializePayloadType and the getter's fallback.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_INACTIVITY_FEE_JOB_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INACTIVITY_FEE_JOB_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    /// <summary>
    /// Exposes the same value as PayloadType, cast from the enum to a uint.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
