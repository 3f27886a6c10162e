/*
 * Carries the id of the symbol an order trades as required field 1 and writes only that id when
 * the message is logged. Any other fields it receives on the wire are kept as extension data and
 * written back unchanged.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// What an order trades; read for its symbol through ProtoOrderDetailsResponseExtension.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("SymbolId:{SymbolId}")]
    public class ProtoTradeData : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when the id is zero.
        /// </summary>
        [ProtoMember(1, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(SymbolId, nameof(SymbolId));
        }
    }
}
