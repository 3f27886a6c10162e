/*
 * Declares the protobuf-net response to the demo account eviction job launch. It carries no data
 * besides the payload type at tag 1, which reads as the response type whenever it has not been
 * set.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoEvictDemoAccountLaunchJobRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_EVICT_DEMO_ACCOUNT_LAUNCH_JOB_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EVICT_DEMO_ACCOUNT_LAUNCH_JOB_RES;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net calls this by naming convention, so the payload type is written only after an
    /// explicit set; after a reset it is omitted again.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
