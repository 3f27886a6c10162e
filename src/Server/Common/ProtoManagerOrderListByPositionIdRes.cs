/*
 * Returns orders for a position as a protobuf-net message. The orders sit in repeated field 2, and
 * a required HasMore flag is always written beside them. PayloadType falls back to
 * PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_RES and is exposed as a uint for IHasPayloadType.
 * GetItems gives access to the same order list through IList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("HasMore:{HasMore};Order:{Order};PayloadType:{PayloadType}")]
public class ProtoManagerOrderListByPositionIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension? __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1,Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER__ORDER_LIST_BY_POSITION_ID_RES;
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// HasMore is field 3 even though it appears before Order. protobuf-net uses the tag numbers,
    /// not member order.
    /// </summary>
    [ProtoMember(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder
            .Property(HasMore, nameof(HasMore))
            .ListProperty(Order, nameof(Order))
            ;
    }

    /// <summary>
    /// The list is get-only and starts empty, so deserialization appends orders to this instance.
    /// </summary>
    [ProtoMember(2, Name = @"order")]
    public List<ProtoOrder> Order { get; } = new List<ProtoOrder>();

    private ProtoCSPayloadType? __pbn__PayloadType;

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    /// <summary>
    /// This returns the same list object as Order, not a copy, so changes made through the returned
    /// IList appear in the message.
    /// </summary>
    public IList<ProtoOrder> GetItems() => Order;
}
