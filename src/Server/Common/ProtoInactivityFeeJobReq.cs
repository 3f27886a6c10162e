/*
 * Declares the protobuf-net request that starts the inactivity fee job. It holds only the payload
 * type at tag 1, with unknown fields kept in the extension data.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoInactivityFeeJobReq : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_INACTIVITY_FEE_JOB_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // Returns the request's own type while the backing field is null, matching the
        // DefaultValue attribute above.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INACTIVITY_FEE_JOB_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Returns true only after a value was assigned, so a default message is serialized without tag
    /// 1.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
