/*
 * Carries one mirroring deal (id, status, strategy id and a timestamp) as a protobuf message, with
 * every field required and so always written. Status reuses the ProtoCHManagerMirroringAccountType
 * enum. The explicit ILoggableProtoObject.Log hands the values to a log builder, and extension
 * storage keeps unrecognised tags across a read and write.
 */
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
 
// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The nameof expressions keep the debugger summary in step if a property is renamed. It is
    /// built from the same four members the log method reports.
    /// </summary>
    [DebuggerDisplay("DealId:{" + nameof(DealId) + "};Status:{" + nameof(Status) + "};StrategyId:{" + nameof(StrategyId) + "};Timestamp:{" + nameof(Timestamp) + "}")]
    [ProtoContract]
    public class ProtoCHManagerMirroringDeal : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name="dealId", IsRequired=true)]
        public long DealId { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name="status", IsRequired=true)]
        public Core.Protobuf.CId.Messages.ProtoCHManagerMirroringAccountType Status { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name="strategyId", IsRequired=true)]
        public long StrategyId { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name="timestamp", IsRequired=true)]
        public long Timestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Timestamp is a plain long on the wire. Only in logging is it routed through
            // TimestampProperty instead of Property, so any timestamp formatting lives in the
            // builder and not in this class.
            builder
                .Property(DealId, nameof(DealId))
                .Property(Status, nameof(Status))
                .Property(StrategyId, nameof(StrategyId))
                .TimestampProperty(Timestamp, nameof(Timestamp));
        }
    }
}
