/*
 * Response that carries its payload type plus a repeated list of group symbols in field 2. The
 * payload type follows the nullable-with-fallback pattern: unset reads as this response's constant
 * and is not serialized. Through ILoggableProtoObject, the instance writes its list to a log
 * builder. DebuggerDisplay shows the type and list in the debugger.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Symbol:{Symbol}")]
    public class ProtoGetGroupSymbolsForCHubRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        /// <summary>
        /// Stores wire fields that have no matching ProtoMember here, so they survive being read
        /// in. Created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_GROUP_SYMBOLS_FOR_CHUB_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_GROUP_SYMBOLS_FOR_CHUB_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// The list is get-only and starts empty, so it is never null. protobuf-net adds each
        /// incoming field 2 entry to it. Obsolete only raises compiler warnings, and the field is
        /// still read and written as tag 2.
        /// </summary>
        [ProtoMember(2, Name = "symbol"), Obsolete]
        public List<ProtoGroupSymbolForCHub> Symbol { get; } = new List<ProtoGroupSymbolForCHub>();

        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // The list is logged with ListPropertyOptions.None. What that option limits is decided
            // inside the builder.
            builder.ListProperty(Symbol, nameof(Symbol), global::Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// The checked cast throws OverflowException if the enum ever holds a negative value.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
