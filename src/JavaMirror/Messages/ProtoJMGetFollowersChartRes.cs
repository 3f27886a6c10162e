/*
 * Defines the protobuf-net contract for a response holding a repeated list of
 * ProtoJMFollowersChart entries plus its payload type. The list is created with the object and has
 * no setter, so callers add to it and deserialization fills it in place.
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
    public class ProtoJMGetFollowersChartRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Retains unknown wire fields for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_FOLLOWERS_CHART_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_GET_FOLLOWERS_CHART_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_FOLLOWERS_CHART_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Never null, and it has no setter, so callers use Add. An empty list writes no field 2,
        /// and a reader then sees an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"followersChart")]
        public List<ProtoJMFollowersChart> FollowersChart { get; } = new List<ProtoJMFollowersChart>();
        /// <summary>
        /// Numeric payload type for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs the whole collection under one property name.
            protoLogger
                .ListProperty(FollowersChart, nameof(FollowersChart));
        }

    }
}
