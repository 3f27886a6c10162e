/*
 * Describes one page of closed positions returned for a list request, with HasMore telling whether
 * further results remain. The position list starts empty and the deserializer fills it, and Log
 * writes every entry through the LogAll option.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoClosedPositionListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CLOSED_POSITION_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CLOSED_POSITION_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Field numbers, not declaration order, fix the wire layout, so HasMore keeps tag 3 even
        /// though it sits above tag 2.
        /// </summary>
        [ProtoMember(3, Name = @"hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        /// <summary>
        /// Get-only and initialised, so it is never null, and an empty list is simply not written.
        /// </summary>
        [ProtoMember(2, Name = @"position")]
        public List<ProtoPosition> Position { get; } = new List<ProtoPosition>();
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(HasMore, nameof(HasMore))
                .ListProperty(Position, nameof(Position), ListPropertyOptions.LogAll);
        }
    }
}
