/*
 * Defines the error response contract for protobuf-net. Optional fields live in nullable backing
 * fields whose getters substitute a default. The ShouldSerialize* methods, which protobuf-net
 * finds by naming convention, write a field only once it has been set, and Reset* returns it to
 * unset. ErrorCode is the only required field. Log hands values to the builder with presence
 * flags, and the explicit IHasPayloadType member exposes the enum as a uint.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;



namespace Core.Protobuf.Common
{
    [ProtoContract]
    [DebuggerDisplay("Description:{Description};ErrorCode:{ErrorCode};MaintenanceEndTimestamp:{MaintenanceEndTimestamp};PayloadType:{PayloadType};RetryAfter:{RetryAfter}")]
    public class ProtoErrorRes : IExtensible, ILoggableProtoObject, IHasPayloadType, IErrorResponse
    {
        /// <summary>
        /// Keeps fields this contract does not know, so they survive a decode and re-encode;
        /// GetExtensionObject creates it on demand.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoPayloadType.ERROR_RES)]
        public ProtoPayloadType PayloadType {
            // Falls back to ERROR_RES, matching DefaultValue, so a message decoded without field 1
            // still reports its type.
            get => __pbn__PayloadType ?? ProtoPayloadType.ERROR_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"errorCode", IsRequired = true)]
        public string ErrorCode { get; set; }

        private string __pbn__Description;
        [ProtoMember(3, Name = @"description")]
        [DefaultValue("")]
        public string Description {
            // Reads "" when unset, yet assigning "" still counts as set for
            // ShouldSerializeDescription.
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;

        private ulong? __pbn__MaintenanceEndTimestamp;
        [ProtoMember(4, Name = @"maintenanceEndTimestamp")]
        public ulong MaintenanceEndTimestamp {
            // Reads 0 when unset; check ShouldSerializeMaintenanceEndTimestamp to tell an absent
            // value from an explicit 0.
            get => __pbn__MaintenanceEndTimestamp ?? default(ulong);
            set => __pbn__MaintenanceEndTimestamp = value;
        }
        public bool ShouldSerializeMaintenanceEndTimestamp() => __pbn__MaintenanceEndTimestamp != null;
        public void ResetMaintenanceEndTimestamp() => __pbn__MaintenanceEndTimestamp = null;
        private ulong? __pbn__RetryAfter;
        [ProtoMember(5, Name = @"retryAfter")]
        public ulong RetryAfter {
            get => __pbn__RetryAfter ?? default(ulong);
            set => __pbn__RetryAfter = value;
        }
        public bool ShouldSerializeRetryAfter() => __pbn__RetryAfter != null;
        public void ResetRetryAfter() => __pbn__RetryAfter = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Description, ShouldSerializeDescription(), "Description").Property(ErrorCode, "ErrorCode").TimestampProperty(MaintenanceEndTimestamp, ShouldSerializeMaintenanceEndTimestamp(), "MaintenanceEndTimestamp").Property(RetryAfter, ShouldSerializeRetryAfter(), "RetryAfter");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
