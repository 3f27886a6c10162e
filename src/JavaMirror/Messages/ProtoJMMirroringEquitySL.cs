/*
 * Defines a protobuf-net message that pairs a nested ProtoJMTrader with a long threshold; both
 * tags are required, so protobuf-net writes them on every serialization. Log passes both members
 * to the builder in alphabetical order of name.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};Trader:{Trader}")]
    public class ProtoJMMirroringEquitySL : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "trader", IsRequired = true)]
        public ProtoJMTrader Trader { get; set; }

        [ProtoMember(2, Name = "accountSlEquityThreshold", IsRequired = true)]
        public long AccountSlEquityThreshold { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(AccountSlEquityThreshold, nameof(AccountSlEquityThreshold))
                  .Property(Trader, nameof(Trader));
    }
}
