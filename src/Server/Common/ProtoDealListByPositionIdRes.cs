/*
 * Response carrying deals for a position: a list of ProtoDeal and a required HasMore flag, tagged
 * with PROTO_DEAL_LIST_BY_POSITION_ID_RES. Log and the uint payload type are explicit interface
 * members. They are reached only through ILoggableProtoObject or IHasPayloadType, not on the class
 * itself. DebuggerDisplay shows Deal, HasMore and PayloadType in the debugger.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("Deal:{Deal};HasMore:{HasMore};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoDealListByPositionIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DEAL_LIST_BY_POSITION_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEAL_LIST_BY_POSITION_ID_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is created empty with the object and never replaced; deserialization appends
        /// deals to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "deal")]
        public List<ProtoDeal> Deal { get; }
            = new List<ProtoDeal>();

        /// <summary>
        /// HasMore is written even when false, since it is marked required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Deal is logged with ListPropertyOptions.None, whereas the margin messages log their
            // lists with LogAll.
            builder
                .ListProperty(Deal, nameof(Deal), ListPropertyOptions.None)
                .Property(HasMore, nameof(HasMore));
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
