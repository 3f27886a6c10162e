/*
 * Holds a CRUD request for a funnel as a protobuf-net message, with the payload-type tag at field
 * 1, the operation at field 2 and the funnel at field 3. Generic code reads the tag as a uint
 * through IHasPayloadType, and Log writes the funnel and the operation, but not the tag, to a log
 * builder.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDCrudFunnelReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_CRUD_FUNNEL_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // While the backing field is null, the getter falls back to CH_MANAGER_CRUD_FUNNEL_REQ, so
        // an unset tag still reads as this message's own type.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CRUD_FUNNEL_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(3, Name = @"funnel", IsRequired = true)]
    public ProtoCIDFunnel Funnel { get; set; }

    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds the default PROTO_CREATE.
    /// </summary>
    [ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCIDCrudOperation Operation { get; set; } = ProtoCIDCrudOperation.PROTO_CREATE;

    #region IExtensible
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    #region ILoggableProtoObject Members

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(Funnel, nameof(Funnel))
            .Property(Operation, nameof(Operation));
    }
    #endregion
}
