/*
 * Request to replace the data of an object identified by type and key, sending a version number
 * and the new data bytes; all four are required. PayloadType reads as HUB_CLOUD_UPDATE_REQ when
 * unset and is written only once assigned.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoHubCloudUpdateReq : IHasPayloadType, ILoggableProtoObject, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_UPDATE_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_UPDATE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Type starts at the watchlist kind and, being required, is always written, so a request
        /// that never sets it is sent as a watchlist.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"key")]
        public string Key { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"version")]
        public long Version { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"data")]
        public byte[] Data { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Logs only key and version; type and the data bytes do not appear in the log entry.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(Key, nameof(Key))
            .Property(Version, nameof(Version));
    }
}
