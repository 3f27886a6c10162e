/*
 * Protobuf message announcing that an object was updated: its type, key, version and data bytes
 * are required, and a user id is optional. Field 1 holds the payload kind. It reads as
 * HUB_CLOUD_UPDATE_EVENT when the sender left it out, and IHasPayloadType exposes it as a uint for
 * dispatch. Wire fields with no matching member are kept in the extension object. Log writes key,
 * type and version and leaves out the data bytes and user id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public  class ProtoHubCloudUpdateEvent : IHasPayloadType, ILoggableProtoObject, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_UPDATE_EVENT)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_UPDATE_EVENT; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"key")]
        public string Key { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"version")]
        public long Version { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"data")]
        public byte[] Data { get; set; }

        private global::System.Nullable<long> __pbn__UserId;
        [global::ProtoBuf.ProtoMember(6, Name = @"userId")]
        public long UserId
        {
            // A missing userId reads as 0; ShouldSerializeUserId tells it apart from an explicit 0
            // and keeps it off the wire when unset.
            get { return __pbn__UserId ?? default; }
            set { __pbn__UserId = value; }
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(Key, nameof(Key))
            .Property(Type, nameof(Type))
            .Property(Version, nameof(Version));
    }
}
