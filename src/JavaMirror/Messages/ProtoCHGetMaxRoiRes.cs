/*
 * Defines the response message for the maximum ROI lookup: a payload type code and one required
 * double. The payload type uses the same nullable-backing pattern as the other messages. The ROI
 * is a plain property, so it is always present. Logging goes through ILoggableProtoObject and
 * records only the ROI.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Roi:{Roi}")]
    public class ProtoCHGetMaxRoiRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_MAX_ROI_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_MAX_ROI_RES; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0.0. A reader therefore
        /// always receives a value.
        /// </summary>
        [ProtoMember(2,
            IsRequired = true, 
            Name = @"roi")]
        public double Roi { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The payload type is left out of the log output; only the ROI is recorded.
            builder.Property(Roi, "Roi");
        }

        /// <summary>
        /// Throws OverflowException if PayloadType holds a negative value.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
