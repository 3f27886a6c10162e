/*
 * Builds the protobuf-net request that carries a plant id, a trader login and an optional flag
 * asking for unrealized fees of a subaccount. Tag 1 identifies the message kind and falls back to
 * JM_AVAILABLE_FUNDS_REQ when it is unset. IHasPayloadType exposes that value as a raw uint. Log
 * writes the three data fields to an IProtoLogBuilder and, for the optional flag, also passes
 * whether it was explicitly set.
 */
using global::ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    public class ProtoJMAvailableFundsReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown fields read from the wire so they survive a deserialize-then-serialize
        /// round trip; protobuf-net creates it lazily only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
  
        /// <summary>
        /// Null means never assigned. The getter then still reports JM_AVAILABLE_FUNDS_REQ, but
        /// ShouldSerializePayloadType returns false, so tag 1 is not written.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_AVAILABLE_FUNDS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_AVAILABLE_FUNDS_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"plantId")]
        public string PlantId { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"traderLogin")]
        public long TraderLogin { get; set; }
        
        /// <summary>
        /// The nullable backing field lets an explicit false differ from unset. Assigning false
        /// makes ShouldSerialize return true, so the field is written. Reset puts null back, so the
        /// getter still returns false but nothing is emitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"returnUnrealizedFeesForSubaccount")]
        public bool ReturnUnrealizedFeesForSubaccount
        {
            get => __pbn__ReturnUnrealizedFeesForSubaccount ?? default(bool);
            set => __pbn__ReturnUnrealizedFeesForSubaccount = value;
        }
        
        public bool ShouldSerializeReturnUnrealizedFeesForSubaccount() => __pbn__ReturnUnrealizedFeesForSubaccount != null;
        public void ResetReturnUnrealizedFeesForSubaccount() => __pbn__ReturnUnrealizedFeesForSubaccount = default(bool?);
        private bool? __pbn__ReturnUnrealizedFeesForSubaccount;
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .StringProperty(PlantId, nameof(PlantId))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(ReturnUnrealizedFeesForSubaccount, ShouldSerializeReturnUnrealizedFeesForSubaccount(), nameof(ReturnUnrealizedFeesForSubaccount));
        }
    }
}
