/*
 * Defines a protobuf-net response carrying an optional log string and a payload-type tag. Both are
 * optional and held in nullable fields, where null means absent. Getters substitute defaults, and
 * the ShouldSerialize methods decide what protobuf-net writes.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("Log:{Log};PayloadType:{PayloadType}")]
    public class ProtoSLInstanceLogsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOG_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOG_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"log")]
        [DefaultValue("")]
        public string Log
        {
            // An absent log reads as "". Assigning "" explicitly makes ShouldSerializeLog true, so
            // an empty string is then sent, while assigning null marks it absent again.
            get => __pbn__Log ?? "";
            set => __pbn__Log = value;
        }

        public bool ShouldSerializeLog() => __pbn__Log != null;
        public void ResetLog() => __pbn__Log = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Inside this explicit method, Log names the string property, not the method. The set
            // flag goes along with the value.
            builder
                .Property(Log, ShouldSerializeLog(), nameof(Log));
        }

        /// <summary>
        /// The tag is cast to uint for the IHasPayloadType view.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        private IExtension __pbn__extensionData;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        private string __pbn__Log;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}
