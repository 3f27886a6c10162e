/*
 * Defines the protobuf-net contract for a request carrying zero or more plant ids as a repeated
 * string field. The list is created with the object and filled in place, either by callers or by
 * deserialization.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMPlantStatusListReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps undeclared fields from the wire.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_PLANT_STATUS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset yields JM_PLANT_STATUS_LIST_REQ.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_PLANT_STATUS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Get-only and never null. An empty list sends no plant ids at all, and this contract
        /// leaves the meaning of that to the receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"plantId")]
        public List<string> PlantId { get; } = new List<string>();
        /// <summary>
        /// Numeric payload type for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs all plant ids under a single name.
            protoLogger
                .ListProperty(PlantId, nameof(PlantId));
        }

    }
}
