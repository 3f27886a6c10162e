/*
 * Defines a request message that carries nothing but its payload type code, written by
 * protobuf-net as field 1. The code is held in a nullable backing field. While it is unset, the
 * property reads as CH_GET_MAX_ROI_REQ, ShouldSerializePayloadType keeps it off the wire, and
 * ResetPayloadType returns it to that state.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public class ProtoCHGetMaxRoiReq : IExtensible, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_MAX_ROI_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_MAX_ROI_REQ; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// The checked cast throws OverflowException on a negative enum value rather than wrapping
        /// it to a large uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null here means "not set", which is distinct from holding the default value.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
