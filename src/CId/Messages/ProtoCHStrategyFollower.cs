/*
 * Represents a strategy follower as a protobuf-net message: ids, a status, volume and stop
 * settings, and session figures, plus an optional nested strategy provider and two optional bools.
 * The optional bools use nullable backing fields with ShouldSerialize/Reset pairs, so an unset
 * value reads as false but is not written. Status starts at FOLLOWING_STARTED for new instances.
 * The log method reports every member alphabetically, passing presence flags for the optional
 * bools and sending SessionStartingBalance through SecureProperty.
 */
using System.Diagnostics;
using ProtoBuf;
using System.ComponentModel;
using System;
using Core.Protobuf.Common;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyNamespace
// ReSharper disable RedundantNameQualifier
// ReSharper disable UnusedMember.Global

namespace Core.Protobuf.CId.Messages
{
    [DebuggerDisplay("FollowerCtidTraderAccountId:{" + nameof(FollowerCtidTraderAccountId) + "};ForceMirroringMinVolume:{" + nameof(ForceMirroringMinVolume) + "};ForceRelativeSlInPips:{" + nameof(ForceRelativeSlInPips) + "};ForceRelativeTpInPips:{" + nameof(ForceRelativeTpInPips) + "};ReverseMirror:{" + nameof(ReverseMirror) + "};SessionNetProfit:{" + nameof(SessionNetProfit) + "};SessionSlRiskLevel:{" + nameof(SessionSlRiskLevel) + "};SessionStartingBalance:{" + nameof(SessionStartingBalance) + "};Status:{" + nameof(Status) + "};StrategyFollowerId:{" + nameof(StrategyFollowerId) + "};StrategyProvider:{" + nameof(StrategyProvider) + "};VolumeFactor:{" + nameof(VolumeFactor) + "}")]
    [ProtoContract]
    public class ProtoCHStrategyFollower : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unrecognised wire fields so they survive reserialisation.
        /// </summary>
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name="strategyFollowerId", IsRequired=true)]
        
        public long StrategyFollowerId
        {
            get;
            set;
        }
        
        /// <summary>
        /// StrategyProvider is an optional nested message without a ShouldSerialize method.
        /// protobuf-net leaves a null reference off the wire, so its absence shows up as null after
        /// reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="strategyProvider", IsRequired=false)]
        
        public Core.Protobuf.CId.Messages.ProtoCHStrategyProvider StrategyProvider
        {
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(3, Name="followerCtidTraderAccountId", IsRequired=true)]
        
        public long FollowerCtidTraderAccountId
        {
            get;
            set;
        }
        
        /// <summary>
        /// The property initializer sets FOLLOWING_STARTED on every new instance. Because the field
        /// is required, that value is written even when nobody assigned Status.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name="status", IsRequired=true)]
        
        public Core.Protobuf.CId.Messages.ProtoCHStrategyFollowerStatus Status { get; set; } = Core.Protobuf.CId.Messages.ProtoCHStrategyFollowerStatus.FOLLOWING_STARTED;
        
        /// <summary>
        /// Nullable so that an assigned false is told apart from unset. Only an assigned value
        /// makes ShouldSerializeReverseMirror true and puts tag 5 on the wire.
        /// </summary>
        private bool? __pbn__ReverseMirror;
        
        /// <summary>
        /// Marked Obsolete, so code that reads or writes it gets a compiler warning. The log method
        /// below still reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name="reverseMirror", IsRequired=false)]
        [Obsolete]
        public bool ReverseMirror
        {
            get {
                return __pbn__ReverseMirror ?? default;
            }
            set {
                __pbn__ReverseMirror = value;
            }
        }

        /// <summary>
        /// protobuf-net checks this before writing tag 5. After ResetReverseMirror() it returns
        /// false again.
        /// </summary>
        public bool ShouldSerializeReverseMirror() => __pbn__ReverseMirror != null;

        public void ResetReverseMirror() => __pbn__ReverseMirror = null;
        
        /// <summary>
        /// VolumeFactor and SessionSlRiskLevel are doubles and are written as doubles, with no
        /// scaling applied in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name="volumeFactor", IsRequired=true)]
        
        public double VolumeFactor
        {
            get;
            set;
        }
        
        /// <summary>
        /// The pip offsets are required ints, so zero is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name="forceRelativeSlInPips", IsRequired=true)]
        
        public int ForceRelativeSlInPips
        {
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(8, Name="forceRelativeTpInPips", IsRequired=true)]
        
        public int ForceRelativeTpInPips
        {
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(9, Name="sessionSlRiskLevel", IsRequired=true)]
        
        public double SessionSlRiskLevel
        {
            get;
            set;
        }
        
        /// <summary>
        /// Session balance and profit are longs. The class applies no unit conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name="sessionStartingBalance", IsRequired=true)]
        
        public long SessionStartingBalance
        {
            get;
            set;
        }
        
        [global::ProtoBuf.ProtoMember(11, Name="sessionNetProfit", IsRequired=true)]
        
        public long SessionNetProfit
        {
            get;
            set;
        }
        
        /// <summary>
        /// Same presence pattern as ReverseMirror, for tag 12. DefaultValue(false) matches what the
        /// getter returns when the field is unset.
        /// </summary>
        private bool? __pbn__ForceMirroringMinVolume;
        
        [global::ProtoBuf.ProtoMember(12, Name="forceMirroringMinVolume", IsRequired=false), DefaultValue(false)]
        public bool ForceMirroringMinVolume
        {
            get {
                return __pbn__ForceMirroringMinVolume ?? default;
            }
            set {
                __pbn__ForceMirroringMinVolume = value;
            }
        }

        /// <summary>
        /// An explicit ForceMirroringMinVolume = false makes this true and the field is written.
        /// Leaving it unset gives false and nothing is written.
        /// </summary>
        public bool ShouldSerializeForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume != null;

        public void ResetForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The two optional bools pass their ShouldSerialize result so the builder knows
            // whether they were set. SessionStartingBalance alone goes through SecureProperty.
            // StrategyProvider is passed as-is and may be null.
            builder
                .Property(FollowerCtidTraderAccountId, nameof(FollowerCtidTraderAccountId))
                .Property(ForceMirroringMinVolume, ShouldSerializeForceMirroringMinVolume(), nameof(ForceMirroringMinVolume))
                .Property(ForceRelativeSlInPips, nameof(ForceRelativeSlInPips))
                .Property(ForceRelativeTpInPips, nameof(ForceRelativeTpInPips))
                .Property(ReverseMirror, ShouldSerializeReverseMirror(), nameof(ReverseMirror))
                .Property(SessionNetProfit, nameof(SessionNetProfit))
                .Property(SessionSlRiskLevel, nameof(SessionSlRiskLevel))
                .SecureProperty(SessionStartingBalance, nameof(SessionStartingBalance))
                .Property(Status, nameof(Status))
                .Property(StrategyFollowerId, nameof(StrategyFollowerId))
                .Property(StrategyProvider, nameof(StrategyProvider))
                .Property(VolumeFactor, nameof(VolumeFactor));
        }
    }
}
