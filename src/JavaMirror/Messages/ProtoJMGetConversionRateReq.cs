/*
 * Request message asking for the conversion rate from one asset to another for a trader login on a
 * plant, with an optional environment string. The required fields are plain auto-properties.
 * Environment uses null for unset, returns "" from its getter, and is written only once it has
 * been assigned. The payload type under tag 1 reads as JM_GET_CONVERSION_RATE_REQ unless set
 * otherwise.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public partial class ProtoJMGetConversionRateReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null leaves tag 1 unwritten and makes the getter return JM_GET_CONVERSION_RATE_REQ.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_CONVERSION_RATE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_CONVERSION_RATE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// FromAsset and ToAsset are both required strings under tags 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromAsset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FromAsset { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"toAsset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ToAsset { get; set; }

        /// <summary>
        /// Required long: written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"traderLogin")]
        public long TraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"plantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlantId { get; set; }

        /// <summary>
        /// Null means unset. Assigning "" sets the field, so tag 6 is written as an empty string.
        /// </summary>
        private string __pbn__Environment;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"environment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Environment
        {
            // Never returns null: an unset environment reads as "".
            get { return __pbn__Environment ?? ""; }
            set { __pbn__Environment = value; }
        }
        /// <summary>
        /// Checks the backing field, not the getter, so an unset environment gives false even
        /// though Environment reads as "".
        /// </summary>
        public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
        public void ResetEnvironment() => __pbn__Environment = null;
            /// <summary>
            /// Checked cast: a negative enum value throws OverflowException.
            /// </summary>
            uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

            /// <summary>
            /// Environment is passed with its presence flag. The other four required fields are
            /// passed by value, in a different order from their tags.
            /// </summary>
            public void Log(IProtoLogBuilder protoLogger)
            {
                protoLogger.Property(Environment, ShouldSerializeEnvironment(), "Environment")
                    .Property(PlantId, "PlantId")
                    .Property(TraderLogin, "TraderLogin")
                    .Property(FromAsset, "FromAsset")
                    .Property(ToAsset, "ToAsset")
                ;
            }
    }
}
