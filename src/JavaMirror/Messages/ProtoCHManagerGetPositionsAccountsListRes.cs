/*
 * Defines a reply that carries repeated mirroring position records in field 2. Field 1 reads as
 * CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_RES unless it is set. Log writes only the position list,
 * and the payload type reaches callers as a number through IHasPayloadType.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("MirroringPosition:{MirroringPosition};PayloadType:{PayloadType}")]
    public class ProtoCHManagerGetPositionsAccountsListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// The fallback constant names the mirroring-positions list response, which differs from
        /// the class name, so the type number this class reports is that constant's number.
        /// </summary>
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(MirroringPosition, nameof(MirroringPosition));
        }
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// This member is declared after the others but is still field 2, because the tag, not the
        /// source order, sets its place in the encoded message. The list is get-only and starts
        /// empty.
        /// </summary>
        [ProtoMember(2, Name = "mirroringPosition")]
        public List<ProtoCHManagerMirroringPosition> MirroringPosition { get; } = new List<ProtoCHManagerMirroringPosition>();
    }
}
