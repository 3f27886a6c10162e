/*
 * Holds one timestamped pair of double values as a protobuf-net message. Timestamp is required,
 * while ConsValue and ActualValue are optional and keep presence in nullable backing fields.
 * protobuf-net writes each optional value only when its ShouldSerialize method reports that it was
 * set. Log passes those flags to the builder next to the values.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#pragma warning disable CS0169, CS8981
namespace Core.Protobuf.CId.Messages
{

    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("ActualValue:{ActualValue};ConsValue:{ConsValue};Timestamp:{Timestamp}")]
    public class ProtoCIDFxStreetData : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Null means no value, and the getter then returns 0.0. An explicit 0.0 and a missing
        /// value read the same, and only ShouldSerializeConsValue tells them apart.
        /// </summary>
        private double? __pbn__ConsValue;
        [global::ProtoBuf.ProtoMember(2, Name = @"consValue")]
        public double ConsValue
        {
            get => __pbn__ConsValue ?? default;
            set => __pbn__ConsValue = value;
        }
        public bool ShouldSerializeConsValue() => __pbn__ConsValue != null;
        public void ResetConsValue() => __pbn__ConsValue = null;

        private double? __pbn__ActualValue;
        [global::ProtoBuf.ProtoMember(3, Name = @"actualValue")]
        public double ActualValue
        {
            get => __pbn__ActualValue ?? default;
            set => __pbn__ActualValue = value;
        }
        public bool ShouldSerializeActualValue() => __pbn__ActualValue != null;
        public void ResetActualValue() => __pbn__ActualValue = null;

        /// <summary>
        /// Timestamp gets no presence flag, because it is required and always written.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
            .Property(ActualValue, ShouldSerializeActualValue(), nameof(ActualValue))
            .Property(ConsValue, ShouldSerializeConsValue(), nameof(ConsValue))
            .TimestampProperty(Timestamp, nameof(Timestamp))
            ;
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
