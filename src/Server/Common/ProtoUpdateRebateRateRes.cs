/*
 * Declares the protobuf-net response to the rebate rate update request. It carries nothing besides
 * the payload type at tag 1, which reads as the response type when it is unset.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoUpdateRebateRateRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_REBATE_RATE_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_REBATE_RATE_RES;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Lets protobuf-net skip tag 1 unless the payload type was set explicitly after construction
    /// or a reset.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    /// <summary>
    /// Converts the enum to a uint for code that handles messages through IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
