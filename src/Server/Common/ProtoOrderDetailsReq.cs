/*
 * Request for one order's details, keyed by a required OrderId, with an optional DoNotReturnAction
 * flag. Through IRequestableById, shared code can create the request and fill in the id with SetId
 * without knowing the concrete type. Optional fields keep a nullable backing field, so "never set"
 * stays distinct from "set to the default".
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("DoNotReturnAction:{DoNotReturnAction};OrderId:{OrderId};PayloadType:{PayloadType}")]
    public class ProtoOrderDetailsReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IRequestableById<ProtoOrderDetailsReq>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_DETAILS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_DETAILS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"orderId")]
        public long OrderId { get; set; }

        /// <summary>
        /// A null value means the flag was never set. The getter then returns false, but nothing is
        /// serialized for field 3.
        /// </summary>
        private bool? __pbn__DoNotReturnAction;

        [ProtoMember(3, Name = @"doNotReturnAction", IsRequired = false)]
        public bool DoNotReturnAction
        {
            get => __pbn__DoNotReturnAction ?? default(bool);
            set => __pbn__DoNotReturnAction = value;
        }

        /// <summary>
        /// This is true after an explicit assignment, even an assignment of false. For example,
        /// setting it to false writes field 3 with false, and ResetDoNotReturnAction removes it
        /// again.
        /// </summary>
        public bool ShouldSerializeDoNotReturnAction() => __pbn__DoNotReturnAction != null;

        public void ResetDoNotReturnAction() => __pbn__DoNotReturnAction = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(DoNotReturnAction, ShouldSerializeDoNotReturnAction(), nameof(DoNotReturnAction))
                      .Property(OrderId, nameof(OrderId));

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// This is the IRequestableById hook, and the id it receives becomes OrderId.
        /// </summary>
        public void SetId(long value) => OrderId = value;
    }
}
