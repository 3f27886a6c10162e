/*
 * Describes the reply to a manager's deal lookup, holding one deal under its own payload type. It
 * exposes that deal through IResponseContainer, and the debugger display shows the deal and the
 * payload type together.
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
    public class ProtoManagerGetDealRes : IExtensible, ILoggableProtoObject, IHasPayloadType, IResponseContainer<ProtoDeal>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_DEAL_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_DEAL_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"deal", IsRequired = true)]
        public ProtoDeal Deal { get; set; }

        /// <summary>
        /// Explicit implementation, so Log can be reached only through an ILoggableProtoObject
        /// reference.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(Deal, nameof(Deal));

        /// <summary>
        /// The explicit interface member casts the enum to its unsigned number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Returns the Deal property as stored, so the result is null if no deal was assigned.
        /// </summary>
        public ProtoDeal GetResponse() => Deal;
    }
}
