/*
 * Defines the protobuf-net contract for a response carrying a repeated list of ProtoJMPlantStatus
 * entries. It pairs with the plant status list request by payload type only; nothing here links
 * the two.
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
    public class ProtoJMPlantStatusListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Carries unknown wire fields through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_PLANT_STATUS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_PLANT_STATUS_LIST_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_PLANT_STATUS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Initialised with the object and never null. Deserialization appends into it, and an
        /// empty list writes no field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"plantStatus")]
        public List<ProtoJMPlantStatus> PlantStatus { get; } = new List<ProtoJMPlantStatus>();
        /// <summary>
        /// Exposes PayloadType as uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs the status list as one list-valued property.
            protoLogger
                .ListProperty(PlantStatus, nameof(PlantStatus));
        }

    }
}
