/*
 * Holds a notice that a funnel changed as a protobuf-net message, with the payload-type tag at
 * field 1, the CRUD operation at field 2 and the funnel at field 3. Its shape matches the funnel
 * CRUD request, with only a different tag fallback. IHasPayloadType exposes the tag as a uint, and
 * Log writes the funnel and the operation.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDFunnelChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_FUNNEL_CHANGED_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
        // Falls back to CH_MANAGER_FUNNEL_CHANGED_EVENT while unset, and field 1 is written only
        // after an explicit assignment.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_FUNNEL_CHANGED_EVENT;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(3, Name = @"funnel", IsRequired = true)]
    public ProtoCIDFunnel Funnel { get; set; }

    /// <summary>
    /// This field starts at PROTO_CREATE, and IsRequired makes protobuf-net write it even at that
    /// default.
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
