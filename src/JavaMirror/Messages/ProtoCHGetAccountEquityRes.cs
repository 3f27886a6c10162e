/*
 * Defines the protobuf-net reply to the account-id equity request, carrying one required Equity
 * value. Its payload type reads as CH_GET_ACCOUNT_EQUITY_RES when unset. Unknown incoming fields
 * are kept in the extension store for round-tripping.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Equity:{Equity};PayloadType:{PayloadType}")]
    public class ProtoCHGetAccountEquityRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_ACCOUNT_EQUITY_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_ACCOUNT_EQUITY_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required and not tracked for presence, so an Equity that was never assigned is sent as
        /// 0; no scaling or unit handling happens in this type.
        /// </summary>
        [ProtoMember(2, Name = "equity", IsRequired = true)]
        public long Equity { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(Equity, nameof(Equity));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
