/*
 * Describes the reply to a trader's deal lookup, carrying one deal under its own payload type and
 * exposing it through IResponseContainer. Log and the debugger display show that deal.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("Deal:{Deal};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoTraderGetDealRes : IExtensible, ILoggableProtoObject, IHasPayloadType, IResponseContainer<ProtoDeal>
    {
        /// <summary>
        /// Unknown wire fields are kept here and written back out when the message is serialized
        /// again.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRADER_GET_DEAL_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_GET_DEAL_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Starts null and is filled only by a caller or the deserializer.
        /// </summary>
        [ProtoMember(2, Name = @"deal", IsRequired = true)]
        public ProtoDeal Deal { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(Deal, nameof(Deal));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Hands back the same Deal reference, so any change made through it also changes this
        /// message.
        /// </summary>
        public ProtoDeal GetResponse() => Deal;
    }
}
