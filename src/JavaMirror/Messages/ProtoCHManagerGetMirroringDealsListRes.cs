/*
 * Defines the reply to the mirroring-deals list request. Field 2 repeats deal records and field 3
 * holds an optional NextCursor. The payload type falls back to
 * CH_MANAGER_GET_MIRRORING_DEALS_LIST_RES and reaches IHasPayloadType as a uint. Log writes the
 * deal list and the cursor with its presence flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("MirroringDeal:{MirroringDeal};NextCursor:{NextCursor};PayloadType:{PayloadType}")]
    public class ProtoCHManagerGetMirroringDealsListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_DEALS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_DEALS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This list is get-only and created empty, so it is never null. protobuf-net adds decoded
        /// items to it, and an empty list puts nothing on the wire.
        /// </summary>
        [ProtoMember(2, Name = "mirroringDeal")]
        public List<ProtoCHManagerMirroringDeal> MirroringDeal { get; } = new List<ProtoCHManagerMirroringDeal>();

        private long? __pbn__NextCursor;
        [ProtoMember(3, Name = "nextCursor")]
        public long NextCursor
        {
            // An unset cursor reads as 0, and ShouldSerializeNextCursor tells that apart from a 0
            // that was actually sent.
            get => __pbn__NextCursor ?? default(long);
            set => __pbn__NextCursor = value;
        }
        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
        public void ResetNextCursor() => __pbn__NextCursor = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(MirroringDeal, nameof(MirroringDeal))
                .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
