/*
 * Defines two protobuf-net depth messages. ProtoNewDepthQuote carries a required string Id,
 * SymbolId and Volume, with optional Bid, Ask and QuoteId. ProtoDepthSnapshotEntry keeps only a
 * required Volume and optional Bid and Ask, on the same tags 4 and 5 for those two. Each optional
 * member keeps a nullable backing field whose property reads 0 or "" while unset, with
 * ShouldSerialize and Reset methods governing presence. Each explicit Log passes values and set
 * flags to the log builder in alphabetical order.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Ask:{Ask};Bid:{Bid};Id:{Id};QuoteId:{QuoteId};SymbolId:{SymbolId};Volume:{Volume}")]
    public class ProtoNewDepthQuote : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required string with no fallback, so it is null on a new object until assigned, unlike
        /// QuoteId, which reads "" while unset.
        /// </summary>
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public string Id { get; set; }

        [ProtoMember(2, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        [ProtoMember(3, Name = "volume", IsRequired = true)]
        public ulong Volume { get; set; }

        private ulong? __pbn__Bid;
        [ProtoMember(4, Name = "bid")]
        public ulong Bid
        {
            // A 0 read here may mean unset, and ShouldSerializeBid tells the two apart. After Bid
            // = 0 it returns true and tag 4 is written with 0; after ResetBid() it returns false
            // and the field is left out.
            get => __pbn__Bid ?? default(ulong);
            set => __pbn__Bid = value;
        }
        public bool ShouldSerializeBid() => __pbn__Bid != null;
        public void ResetBid() => __pbn__Bid = null;

        private ulong? __pbn__Ask;
        [ProtoMember(5, Name = "ask")]
        public ulong Ask
        {
            get => __pbn__Ask ?? default(ulong);
            set => __pbn__Ask = value;
        }
        public bool ShouldSerializeAsk() => __pbn__Ask != null;
        public void ResetAsk() => __pbn__Ask = null;

        private string __pbn__QuoteId;
        [ProtoMember(6, Name = "quoteId")]
        [DefaultValue("")]
        public string QuoteId
        {
            get => __pbn__QuoteId ?? "";
            set => __pbn__QuoteId = value;
        }
        public bool ShouldSerializeQuoteId() => __pbn__QuoteId != null;
        public void ResetQuoteId() => __pbn__QuoteId = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Ask, ShouldSerializeAsk(), "Ask")
                .Property(Bid, ShouldSerializeBid(), "Bid")
                .Property(Id, "Id")
                .Property(QuoteId, ShouldSerializeQuoteId(), "QuoteId")
                .Property(SymbolId, "SymbolId")
                .Property(Volume, "Volume");
        }
    }
    [ProtoContract]
    [DebuggerDisplay("Ask:{Ask};Bid:{Bid};Volume:{Volume}")]
    public class ProtoDepthSnapshotEntry : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Volume is tag 1 here but tag 3 in ProtoNewDepthQuote, so bytes from one type do not
        /// decode as the other.
        /// </summary>
        [ProtoMember(1, Name = "volume", IsRequired = true)]
        public ulong Volume { get; set; }

        private ulong? __pbn__Bid;
        [ProtoMember(4, Name = "bid")]
        public ulong Bid
        {
            get => __pbn__Bid ?? default(ulong);
            set => __pbn__Bid = value;
        }
        public bool ShouldSerializeBid() => __pbn__Bid != null;
        public void ResetBid() => __pbn__Bid = null;

        private ulong? __pbn__Ask;
        [ProtoMember(5, Name = "ask")]
        public ulong Ask
        {
            get => __pbn__Ask ?? default(ulong);
            set => __pbn__Ask = value;
        }
        public bool ShouldSerializeAsk() => __pbn__Ask != null;
        public void ResetAsk() => __pbn__Ask = null;
        /// <summary>
        /// Explicit interface implementation, reachable only through ILoggableProtoObject. Volume
        /// has no unset state, so it is logged without a set flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Ask, ShouldSerializeAsk(), "Ask")
                .Property(Bid, ShouldSerializeBid(), "Bid")
                .Property(Volume, "Volume");
        }
    }
}
