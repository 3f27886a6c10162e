/*
 * Response carrying its payload type and a required long time value in field 2. The payload type
 * reads as this response's constant until set, and is serialized only after being set. The
 * explicit Log implementation writes just the time, and DebuggerDisplay shows both values.
 */
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Time:{Time}")]
    public class ProtoXTimeRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_X_TIME_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_X_TIME_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required and not nullable, so it is always written. An unassigned Time goes out as 0,
        /// which a reader cannot tell apart from a real 0.
        /// </summary>
        [ProtoMember(2, Name = "time", IsRequired = true)]
        public long Time { get; set; }

        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Only Time is logged. The payload type is left to IHasPayloadType and the debugger
            // display.
            builder.Property(Time, nameof(Time));
        }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
