/*
 * Response message, serialized with protobuf-net, holding a list of ProtoCHPosition entries and an
 * optional NextCursor string. PayloadType falls back to CH_STRATEGY_PROVIDER_POSITION_LIST_RES
 * when unset. Position is always a non-null list, and NextCursor uses the nullable-backed optional
 * pattern, with its getter returning "" when unset.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("NextCursor:{NextCursor};PayloadType:{PayloadType};Position:{Position}")]
    public class ProtoCHStrategyProviderPositionListRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_POSITION_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_STRATEGY_PROVIDER_POSITION_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Created empty and get-only, so callers add to it rather than assign it. Decoded entries
        /// are appended here, and an empty list writes no field 2.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"position")]
        public global::System.Collections.Generic.List<ProtoCHPosition> Position { get; } = new global::System.Collections.Generic.List<ProtoCHPosition>();

        private string __pbn__NextCursor;

        [ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
        [global::System.ComponentModel.DefaultValue("")]
        public string NextCursor
        {
            // Unset reads as ""; ShouldSerializeNextCursor is true only once a non-null value has
            // been assigned.
            get { return __pbn__NextCursor ?? ""; }
            set { __pbn__NextCursor = value; }
        }
        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
        public void ResetNextCursor() => __pbn__NextCursor = null;

        /// <summary>
        /// NextCursor carries its set flag into the log, while the list is logged as it is.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(NextCursor, ShouldSerializeNextCursor(), "NextCursor")
                .ListProperty(Position, "Position");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
