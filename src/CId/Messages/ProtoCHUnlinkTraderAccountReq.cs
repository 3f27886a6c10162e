/*
 * Holds the request to unlink one trader account, named by the required CtidTraderAccountId. An
 * optional ForceStopMirroring flag uses the nullable-backing pattern: it is unset until assigned
 * and omitted while unset.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHUnlinkTraderAccountReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_UNLINK_TRADER_ACCOUNT_REQ)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_UNLINK_TRADER_ACCOUNT_REQ); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = "ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// Unset, this reads as false and is left off the wire. ShouldSerializeForceStopMirroring
        /// turns true once any value, false included, is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "forceStopMirroring")]
        public bool ForceStopMirroring { get => (this.__pbn__ForceStopMirroring ?? default(bool)); set => this.__pbn__ForceStopMirroring = value; }
        public bool ShouldSerializeForceStopMirroring() => this.__pbn__ForceStopMirroring != null;
        public void ResetForceStopMirroring() => this.__pbn__ForceStopMirroring = null;
        private bool? __pbn__ForceStopMirroring;


        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Only CtidTraderAccountId is passed to the builder; ForceStopMirroring is not.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.Property(CtidTraderAccountId, nameof(CtidTraderAccountId));
    }
}
