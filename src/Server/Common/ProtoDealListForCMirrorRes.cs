/*
 * Returns a batch of CMirror deals as a protobuf-net message. The Deal list holds the rows, and
 * the required HasMore flag is always written beside it. PayloadType falls back to
 * PROTO_DEAL_LIST_FOR_CMIRROR_RES when unset and is exposed as a uint for IHasPayloadType.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("Deal:{Deal};HasMore:{HasMore};PayloadType:{PayloadType}")]
public class ProtoDealListForCMirrorRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_DEAL_LIST_FOR_CMIRROR_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEAL_LIST_FOR_CMIRROR_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// HasMore is field 3 but is declared before Deal, which is field 2. protobuf-net uses the tag
    /// numbers, not declaration order, to lay out the fields.
    /// </summary>
    [ProtoMember(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder
            .ListProperty(Deal, nameof(Deal))
            .Property(HasMore, nameof(HasMore))
            ;
    }

    /// <summary>
    /// The list is get-only and created empty, so deserialization adds rows into this instance and
    /// the property is never null. An empty list writes nothing for field 2.
    /// </summary>
    [ProtoMember(2, Name = @"deal")]
    public List<ProtoCMirrorDeal> Deal { get; } = new List<ProtoCMirrorDeal>();

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
