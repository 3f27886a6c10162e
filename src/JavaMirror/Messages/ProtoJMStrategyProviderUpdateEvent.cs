/*
 * Carries an update action and a strategy provider as a protobuf-net message whose payload type
 * falls back to JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT while unset. It differs from
 * ProtoJMProviderEvent in that default, in its DebuggerDisplay attribute, and in implementing Log
 * explicitly, so logging is reachable only through ILoggableProtoObject.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    [global::ProtoBuf.ProtoContractAttribute()]
    [DebuggerDisplay("Action:{Action};PayloadType:{PayloadType};StrategyProvider:{StrategyProvider}")]
    public class ProtoJMStrategyProviderUpdateEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write; GetExtensionObject creates
        /// it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset: the getter returns JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT and
        /// ShouldSerializePayloadType returns false.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT;
                }
                else
                {
                    return val.GetValueOrDefault();
                }
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }
        public bool ShouldSerializePayloadType()
        {
            return (this.__pbn__PayloadType != null);
        }
        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }
        
        /// <summary>
        /// Starts as CREATE_STRATEGY_PROVIDER so a new instance names that action. Because it is
        /// required, it is written even when never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"action", IsRequired=true)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHStrategyProviderUpdateAction Action { get; set; } = Core.Protobuf.JavaMirror.Messages.ProtoCHStrategyProviderUpdateAction.CREATE_STRATEGY_PROVIDER;

        /// <summary>
        /// Required nested message with no initializer, so it is null on a new instance until
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"strategyProvider", IsRequired=true)]
        public Core.Protobuf.JavaMirror.Messages.ProtoJMStrategyProvider StrategyProvider { get; set; }

        /// <summary>
        /// Explicit implementation: callers must cast to ILoggableProtoObject to log. The payload
        /// type is not logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
              .Property(Action, nameof(Action))
              .Property(StrategyProvider, nameof(StrategyProvider))
              ;
        }
        /// <summary>
        /// Numeric form of PayloadType; unset yields the value of
        /// JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
