/*
 * Declares the protobuf-net message for the request that launches the demo account eviction job.
 * Its only declared field is the payload type at tag 1, and fields this class does not know are
 * kept in the extension object.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoEvictDemoAccountLaunchJobReq : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null means the payload type was never set or was reset; the getter then returns the
    /// request's own fixed type, and the field is left out of the output.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_EVICT_DEMO_ACCOUNT_LAUNCH_JOB_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EVICT_DEMO_ACCOUNT_LAUNCH_JOB_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    /// <summary>
    /// Gives the enum value as a uint, so code can read the message type through IHasPayloadType
    /// without knowing this class.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
