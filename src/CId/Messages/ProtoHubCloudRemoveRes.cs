/*
 * Response to a remove request, shaped like the create and update responses: a required status, an
 * optional message and an optional new version. Status starts at
 * HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR, so an instance returned without setting it signals
 * failure. Optional fields sit behind nullable backing values whose getters fall back to "" or 0.
 * Their ShouldSerialize methods keep unset values off the wire, and Reset returns a field to
 * unset. Log writes new version, status and message.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public  class ProtoHubCloudRemoveRes : IHasPayloadType, ICIdCloudProtoResponseObject, ILoggableProtoObject, global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::System.Nullable<ProtoHubCloudPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_RES)]
        public ProtoHubCloudPayloadType PayloadType
        {
            // Falls back to HUB_CLOUD_REMOVE_RES so the kind is known even if the sender skipped
            // field 1.
            get { return __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_REMOVE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status")]
        public ProtoHubCloudOperationStatus Status { get; set; } = ProtoHubCloudOperationStatus.HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR;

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

        private global::System.Nullable<long> __pbn__NewVersion;
        [global::ProtoBuf.ProtoMember(4, Name = @"newVersion")]
        public long NewVersion
        {
            // Reads 0 when absent; ShouldSerializeNewVersion is the only way to tell that from a
            // real 0.
            get { return __pbn__NewVersion ?? default; }
            set { __pbn__NewVersion = value; }
        }
        public bool ShouldSerializeNewVersion() => __pbn__NewVersion != null;
        public void ResetNewVersion() => __pbn__NewVersion = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(NewVersion, nameof(NewVersion))
            .Property(Status, nameof(Status))
            .Property(Message, nameof(Message));
    }
}
