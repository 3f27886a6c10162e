/*
 * A range of doubles as a protobuf-net message in which either end may be absent. Nullable backing
 * fields track presence, and protobuf-net calls the ShouldSerialize methods to decide which ends
 * to write.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [global::System.Diagnostics.DebuggerDisplay("From:{From};To:{To}")]
    public class ProtoDoubleRange: IExtensible, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An unset From reads as 0, so From = 0 and "no From" look the same through the property;
        /// only ShouldSerializeFrom tells them apart, and ResetFrom returns it to unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "from")]
        public double From { get => __pbn__From ?? default; set => __pbn__From = value; }
		public bool ShouldSerializeFrom() => __pbn__From != null;
		public void ResetFrom() => __pbn__From = null;
		private double? __pbn__From;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "to")]
        public double To { get => __pbn__To ?? default; set => __pbn__To = value; }
		public bool ShouldSerializeTo() => __pbn__To != null;
		public void ResetTo() => __pbn__To = null;
		private double? __pbn__To;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder.Property(From, ShouldSerializeFrom(), nameof(From))
                .Property(To, ShouldSerializeTo(), nameof(To));
    }
}
