/*
 * Response to a fetch: a required status, plus the fetched object's type, key, version and data
 * and a text message, all optional. Each optional field keeps a nullable backing value, read
 * through a getter with a fallback. Protobuf-net checks its ShouldSerialize method, so unset
 * fields are not written. Log passes each set-or-not flag alongside the value, so the logger can
 * tell a missing field from one holding its default; Status gets no flag because it is required.
 * Status is declared last, but its tag 2, not its place in the class, fixes its field number.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Data:{Data};Key:{Key};Message:{Message};PayloadType:{PayloadType};Status:{Status};Type:{Type};Version:{Version}")]
    public  class ProtoHubCloudGetRes : ILoggableProtoObject, IHasPayloadType, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_GET_RES)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_GET_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private string __pbn__Message;
        [global::ProtoBuf.ProtoMember(3, Name = @"message")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get { return __pbn__Message ?? ""; }
            set { __pbn__Message = value; }
        }
        public bool ShouldSerializeMessage() => __pbn__Message != null;
        public void ResetMessage() => __pbn__Message = null;

        private global::System.Nullable<ProtoHubCloudObjectType> __pbn__Type;
        [global::ProtoBuf.ProtoMember(4, Name = @"type")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST)]
        public ProtoHubCloudObjectType Type
        {
            // Unlike the request classes, type is optional here and falls back to the watchlist
            // kind when absent, so check ShouldSerializeType before trusting it.
            get { return __pbn__Type ?? ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST; }
            set { __pbn__Type = value; }
        }
        public bool ShouldSerializeType() => __pbn__Type != null;
        public void ResetType() => __pbn__Type = null;

        private string __pbn__Key;
        [global::ProtoBuf.ProtoMember(5, Name = @"key")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Key
        {
            // Key reads as "" when unset, so an empty key and a missing key look alike except
            // through ShouldSerializeKey.
            get { return __pbn__Key ?? ""; }
            set { __pbn__Key = value; }
        }
        public bool ShouldSerializeKey() => __pbn__Key != null;
        public void ResetKey() => __pbn__Key = null;

        private global::System.Nullable<long> __pbn__Version;
        [global::ProtoBuf.ProtoMember(6, Name = @"version")]
        public long Version
        {
            get { return __pbn__Version ?? default; }
            set { __pbn__Version = value; }
        }
        public bool ShouldSerializeVersion() => __pbn__Version != null;
        public void ResetVersion() => __pbn__Version = null;

        private byte[] __pbn__Data;
        [global::ProtoBuf.ProtoMember(7, Name = @"data")]
        public byte[] Data
        {
            // No fallback here: Data stays null when the response carried no data, so readers must
            // handle null.
            get { return __pbn__Data; }
            set { __pbn__Data = value; }
        }
        public bool ShouldSerializeData() => __pbn__Data != null;
        public void ResetData() => __pbn__Data = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Data, ShouldSerializeData(), nameof(Data))
                .Property(Key, ShouldSerializeKey(), nameof(Key))
                .Property(Message, ShouldSerializeMessage(), nameof(Message))
                .Property(Status, nameof(Status))
                .Property(Type, ShouldSerializeType(), nameof(Type))
                .Property(Version, ShouldSerializeVersion(), nameof(Version));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Starts as internal error, so a response built without an explicit status reports
        /// failure.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status")]
        public ProtoHubCloudOperationStatus Status { get; set; } = ProtoHubCloudOperationStatus.HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR;

    }
}
