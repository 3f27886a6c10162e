/*
 * Defines an event message that reports a change to a strategy provider: an action, the provider
 * itself and the payload type code. Action and StrategyProvider are both marked required. Action
 * starts as CREATE_STRATEGY_PROVIDER, so an event built without setting it reports a creation. The
 * payload type reads as CH_STRATEGY_PROVIDER_UPDATE_EVENT until it is assigned.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Action:{Action};PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
    public class ProtoCHStrategyProviderUpdateEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// The wire tag, not the declaration order, fixes the field position: Action is field 2
        /// even though it appears first here. Because it is required, the initial
        /// CREATE_STRATEGY_PROVIDER value is written unless the caller changes it.
        /// </summary>
        [ProtoMember(2,
            IsRequired = true, 
            Name = @"action")]
        public ProtoCHStrategyProviderUpdateAction Action { get; set; } = ProtoCHStrategyProviderUpdateAction.CREATE_STRATEGY_PROVIDER;

        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_UPDATE_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_STRATEGY_PROVIDER_UPDATE_EVENT; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Starts null and is not assigned anywhere in this class, so the sender must supply the
        /// provider.
        /// </summary>
        [ProtoMember(3,
            IsRequired = true, 
            Name = @"strategyProvider")]
        public ProtoCHStrategyProvider StrategyProvider { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Both the action and the provider are logged; the payload type is not.
            builder.Property(Action, "Action").Property(StrategyProvider, "StrategyProvider");
        }

        /// <summary>
        /// Throws OverflowException on a negative payload type value.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
