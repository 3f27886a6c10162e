/*
 * Defines a collateral history entry with three required long fields and an optional comment. The
 * comment reads as "" when unset but is written only once assigned. Log sends CreateTimestamp
 * through TimestampProperty and the two deltas as plain values.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;



namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("Comment:{Comment};CreateTimestamp:{CreateTimestamp};DeltaCollateralInUsd:{DeltaCollateralInUsd};DeltaLimitInUsd:{DeltaLimitInUsd}")]
    public class ProtoJMCollateralHistory : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"createTimestamp", IsRequired = true)]
        public long CreateTimestamp { get; set; }

        [ProtoMember(2, Name = @"deltaLimitInUsd", IsRequired = true)]
        public long DeltaLimitInUsd { get; set; }

        [ProtoMember(3, Name = @"deltaCollateralInUsd", IsRequired = true)]
        public long DeltaCollateralInUsd { get; set; }

        private string __pbn__Comment;
        [ProtoMember(4, Name = @"comment")]
        [DefaultValue("")]
        public string Comment {
            // Null reads as ""; ShouldSerializeComment separates a missing comment from an empty
            // one.
            get => __pbn__Comment ?? "";
            set => __pbn__Comment = value;
        }
        public bool ShouldSerializeComment() => __pbn__Comment != null;
        public void ResetComment() => __pbn__Comment = null;

        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            // Logged alphabetically; only Comment carries a presence flag, because the other three
            // fields are required.
            builder.Property(Comment, ShouldSerializeComment(), "Comment").TimestampProperty(CreateTimestamp, "CreateTimestamp").Property(DeltaCollateralInUsd, "DeltaCollateralInUsd").Property(DeltaLimitInUsd, "DeltaLimitInUsd");
        }
    }
}
