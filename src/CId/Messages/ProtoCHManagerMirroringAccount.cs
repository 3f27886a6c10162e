/*
 * Maps one mirroring-account record of four required 64-bit and enum fields to a protobuf message
 * through protobuf-net attributes, and lets a log builder record it. Each property's ProtoMember
 * tag fixes its wire position. IsRequired=true makes protobuf-net write the field even when it
 * holds zero or the first enum value. The class carries no logic beyond storage, the extension
 * hook and the log method.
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
    [DebuggerDisplay("Status:{" + nameof(Status) + "};StrategyId:{" + nameof(StrategyId) + "};TraderLogin:{" + nameof(TraderLogin) + "};UserId:{" + nameof(UserId) + "}")]
    [ProtoContract]
    public class ProtoCHManagerMirroringAccount : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds the protobuf fields this contract does not declare, so an unknown tag read from
        /// the wire is kept and written back on reserialisation instead of being dropped.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name="traderLogin", IsRequired=true)]
        public long TraderLogin { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name="userId", IsRequired=true)]
        public long UserId { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name="status", IsRequired=true)]
        public Core.Protobuf.CId.Messages.ProtoCHManagerMirroringAccountType Status { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name="strategyId", IsRequired=true)]
        public long StrategyId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Properties go to the builder in alphabetical order, not tag order. A field added to
            // the contract is left out of the log until a Property call is added here.
            builder
                .Property(Status, nameof(Status))
                .Property(StrategyId, nameof(StrategyId))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(UserId, nameof(UserId));
        }
    }
}
