/*
 * Carries an update action together with a strategy provider as a protobuf-net message tagged
 * JM_PROVIDER_EVENT. Its fields mirror ProtoJMStrategyProviderUpdateEvent, which is tagged
 * JM_CREATE_STRATEGY_PROVIDER_UPDATE_EVENT instead, so the payload type is what separates the two.
 * Log chains the action and then the provider.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ProtoJMProviderEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set; while null the getter answers JM_PROVIDER_EVENT and field 1 is not
        /// written.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_PROVIDER_EVENT)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_PROVIDER_EVENT;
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
        /// Initialized to CREATE_STRATEGY_PROVIDER, so a new instance reports that action until it
        /// is set. Because it is required, it is written every time.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"action", IsRequired=true)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHStrategyProviderUpdateAction Action { get; set; } = Core.Protobuf.JavaMirror.Messages.ProtoCHStrategyProviderUpdateAction.CREATE_STRATEGY_PROVIDER;

        /// <summary>
        /// Required nested message with no initializer, so it is null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"strategyProvider", IsRequired=true)]
        public Core.Protobuf.JavaMirror.Messages.ProtoJMStrategyProvider StrategyProvider { get; set; }

        /// <summary>
        /// Casts the enum to its underlying number for IHasPayloadType callers.
        /// </summary>
        uint IHasPayloadType.PayloadType => ((uint)this.PayloadType);

        /// <summary>
        /// Public: reachable on the class directly as well as through ILoggableProtoObject.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Action, nameof(Action)).Property(StrategyProvider, nameof(StrategyProvider));
        }
    }
}
