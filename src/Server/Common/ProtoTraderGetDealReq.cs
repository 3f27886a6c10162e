/*
 * Describes a trader's request for one deal by id, under its own payload type. It implements
 * IRequestableById, so code that holds only a signed id can fill the request through SetId. Log
 * and the debugger display show the deal id.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("DealId:{DealId};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoTraderGetDealReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IRequestableById<ProtoTraderGetDealReq>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRADER_GET_DEAL_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_GET_DEAL_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// Controls whether field 1 is written, so only an explicitly set payload type is emitted.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so an id of 0 is still written.
        /// </summary>
        [ProtoMember(2, Name = @"dealId", IsRequired = true)]
        public ulong DealId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(DealId, nameof(DealId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        /// <summary>
        /// Reinterprets the signed id as unsigned: in an unchecked context -1 becomes
        /// 18446744073709551615, while non-negative values pass through unchanged.
        /// </summary>
        public void SetId(long value) => DealId = (ulong)value;
    }
}
