/*
 * Response carrying ROI figures for an algorithm: an optional AllTimeRoi and a list of
 * ProtoSLTWRoi entries, serialized with protobuf-net. The uint of its PayloadType,
 * PROTO_SL_ALGO_ROI_RES by default, is the key SocialMessagesMapModule maps back to this class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("AllTimeRoi:{AllTimeRoi};PayloadType:{PayloadType};Roi:{Roi}")]
    public class ProtoSLAlgoROIRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoSocialPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Null means unset. A fresh instance reads AllTimeRoi as 0 with ShouldSerializeAllTimeRoi
        /// false, while assigning 0 makes it true so 0 is written; ResetAllTimeRoi returns it to
        /// unset.
        /// </summary>
        private long? __pbn__AllTimeRoi;
        [ProtoMember(3, Name = @"allTimeRoi")]
        public long AllTimeRoi
        {
            get => __pbn__AllTimeRoi ?? default;
            set => __pbn__AllTimeRoi = value;
        }
        public bool ShouldSerializeAllTimeRoi() => __pbn__AllTimeRoi != null;
        public void ResetAllTimeRoi() => __pbn__AllTimeRoi = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AllTimeRoi, ShouldSerializeAllTimeRoi(), nameof(AllTimeRoi))
                .ListProperty(Roi, nameof(Roi));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Getter-only and created empty, so callers add entries rather than replace the list; its
        /// wire tag 2 comes from ProtoMember, not from its place after tag 3.
        /// </summary>
        [ProtoMember(2, Name = @"roi")]
        public List<ProtoSLTWRoi> Roi { get; } = new List<ProtoSLTWRoi>();
    }
}
