/*
 * Request to remove the object of a given type under a key, carrying a version number; all three
 * are required, and field 1 names the request kind. PayloadType reads as HUB_CLOUD_REMOVE_REQ when
 * unset and is written only after being assigned. Log records key, type and version through the
 * explicit ILoggableProtoObject implementation.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Key:{Key};PayloadType:{PayloadType};Type:{Type};Version:{Version}")]
    public  class ProtoHubCloudRemoveReq : ILoggableProtoObject, IHasPayloadType, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"key")]
        public string Key { get; set; }

        /// <summary>
        /// Version has no initializer, so it goes out as 0 unless set; being required, it is
        /// written even then.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"version")]
        public long Version { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Key, nameof(Key))
                .Property(Type, nameof(Type))
                .Property(Version, nameof(Version));
        }

        /// <summary>
        /// Casts the enum to uint so generic code can read the payload kind without knowing this
        /// class.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
