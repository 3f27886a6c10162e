/*
 * Response message returning a conversion rate in two forms: a required long ConversionRate under
 * tag 2, marked obsolete, and an optional double Rate under tag 3. The payload type under tag 1
 * reads as JM_GET_CONVERSION_RATE_RES when unset. Rate uses a nullable backing field, so a rate of
 * 0.0 that was assigned is written while an unset one is not. Log reports both values, and
 * IHasPayloadType exposes the payload type as a uint.
 */
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("ConversionRate:{ConversionRate};PayloadType:{PayloadType};Rate:{Rate}")]
    public partial class ProtoJMGetConversionRateRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// While null, tag 1 is skipped and the getter returns JM_GET_CONVERSION_RATE_RES.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_CONVERSION_RATE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_CONVERSION_RATE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is written even when 0. The Obsolete attribute makes any code that reads
        /// or sets it get a compiler warning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"conversionRate")]
        [System.Obsolete]
        public long ConversionRate { get; set; }

        /// <summary>
        /// Optional double: an unset rate and an explicit 0.0 both read as 0.0, but only the
        /// explicit one is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rate")]
        public double Rate
        {
            get { return __pbn__Rate.GetValueOrDefault(); }
            set { __pbn__Rate = value; }
        }
        public bool ShouldSerializeRate() => __pbn__Rate != null;
        public void ResetRate() => __pbn__Rate = default(double?);
        /// <summary>
        /// The backing field is declared after its accessors; this has no effect on serialization.
        /// </summary>
        private double? __pbn__Rate;

        /// <summary>
        /// ConversionRate is logged unconditionally as a required field, and Rate is logged
        /// together with its presence flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(ConversionRate, "ConversionRate")
                .Property(Rate, ShouldSerializeRate(), "Rate")
                ;
        }

        /// <summary>
        /// Checked conversion through int, so a negative payload type throws instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
