/*
 * Request for a range given by two required long values, fromTime and toTime, in fields 2 and 3.
 * The payload type follows the nullable pattern: it reads as this request's constant and is
 * written only once set. Log records both range bounds. The shown code does not check that
 * fromTime is at most toTime.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoXGetAccountHistoryReq : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_XGET_ACCOUNT_HISTORY_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_XGET_ACCOUNT_HISTORY_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// A plain long with IsRequired, so it has no set-flag. An unassigned FromTime is sent as 0
        /// rather than left out.
        /// </summary>
        [ProtoMember(2, Name = "fromTime", IsRequired = true)]
        public long FromTime { get; set; }

        [ProtoMember(3, Name = "toTime", IsRequired = true)]
        public long ToTime { get; set; }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Logs FromTime and then ToTime. The builder calls are chained, each returning a
            // builder for the next call.
            protoLogger.Property(FromTime, nameof(FromTime))
                       .Property(ToTime, nameof(ToTime));
        }
    }
}
