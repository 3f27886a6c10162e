/*
 * Holds the reply to the demo-account creation request. Its payload type reads as
 * CH_CREATE_DEMO_TRADER_ACCOUNT_RES and is written only once assigned. The required
 * ProtoCHCtidTraderAccount carries the result and is the one property Log hands to the builder.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics.CodeAnalysis;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("CtidTraderAccount:{CtidTraderAccount};PayloadType:{PayloadType}")]
    public class ProtoCHCreateDemoTraderAccountRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CREATE_DEMO_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_DEMO_TRADER_ACCOUNT_RES); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// This has no default or presence tracking, so it is null on a new instance until
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "ctidTraderAccount", IsRequired = true)]
        public ProtoCHCtidTraderAccount CtidTraderAccount { get; set; }


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
            .Property(CtidTraderAccount, nameof(CtidTraderAccount));

        /// <summary>
        /// Converts PayloadType with a checked cast, so an out-of-range value throws instead of
        /// wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

}
