/*
 * Describes a page of closed positions returned to a manager, with HasMore flagging further
 * results. Log writes HasMore, then the list's count, then the list itself with the None option
 * instead of LogAll.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoManagerClosedPositionListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CLOSED_POSITION_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CLOSED_POSITION_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Tag 3 is fixed on the wire, wherever the property sits in the class.
        /// </summary>
        [ProtoMember(3, Name = @"hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        /// <summary>
        /// The list is created empty and never replaced, so callers and the deserializer add
        /// entries to it rather than assigning a new list.
        /// </summary>
        [ProtoMember(2, Name = @"position")]
        public List<ProtoPosition> Position { get; } = new List<ProtoPosition>();
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // The count is logged as its own property, next to the list.
            protoLogger
                .Property(HasMore, nameof(HasMore))
                .Property(Position.Count, nameof(Position.Count))
                .ListProperty(Position, nameof(Position), ListPropertyOptions.None);
        }
    }
}
