/*
 * Request message asking to create an object of a given type under a key with raw data bytes;
 * type, key and data are all required, and field 1 names the request kind. PayloadType falls back
 * to HUB_CLOUD_CREATE_REQ when unset and is written only after a setter gives it a value. Unlike
 * the create event, its log entry includes the Data bytes alongside key and type.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Data:{Data};Key:{Key};PayloadType:{PayloadType};Type:{Type}")]
    public  class ProtoHubCloudCreateReq : ILoggableProtoObject, IHasPayloadType, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_CREATE_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_CREATE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Type starts as the watchlist kind and, being required, is always written, so a request
        /// that never sets it is sent as a watchlist.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"key")]
        public string Key { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"data")]
        public byte[] Data { get; set; }

        /// <summary>
        /// Explicit implementation, so Log is reachable only through an ILoggableProtoObject
        /// reference.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Data, nameof(Data))
                .Property(Key, nameof(Key))
                .Property(Type, nameof(Type));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
