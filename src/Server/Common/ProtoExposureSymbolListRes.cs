/*
 * Returns exposure symbol records as a protobuf-net message that holds a payload type and one
 * repeated record field. The list reference is read-only and created with the object, so
 * deserialization appends into it and consumers never see null. The logging method and the uint
 * payload type view are both explicit interface members.
 */
using ProtoBuf;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [System.Diagnostics.DebuggerDisplay("ExposureSymbolRecord:{ExposureSymbolRecord};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoExposureSymbolListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_EXPOSURE_SYMBOL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXPOSURE_SYMBOL_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, Name = @"exposureSymbolRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoExposureSymbolRecord> ExposureSymbolRecord { get; } = new List<ProtoExposureSymbolRecord>();
        void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .ListProperty(ExposureSymbolRecord, nameof(ExposureSymbolRecord));

        /// <summary>
        /// Reports the exposure symbol response value as a uint even when PayloadType was never
        /// assigned.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
