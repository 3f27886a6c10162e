/*
 * Carries one nested strategy provider message as a protobuf-net response tagged
 * JM_GET_STRATEGY_PROVIDER_RES. The payload type falls back to that value while unset and is
 * written only when set. The nested message is required and is passed whole to the log builder.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ProtoJMGetStrategyProviderRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset: the getter returns JM_GET_STRATEGY_PROVIDER_RES and
        /// ShouldSerializePayloadType returns false.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_RES)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_RES;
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
        /// Required nested message. It is a reference with no initializer, so it stays null on a
        /// new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"strategyProvider", IsRequired=true)]
        public Core.Protobuf.JavaMirror.Messages.ProtoJMStrategyProvider StrategyProvider { get; set; }

        /// <summary>
        /// Numeric form of PayloadType for IHasPayloadType callers.
        /// </summary>
        uint IHasPayloadType.PayloadType => ((uint)this.PayloadType);

        /// <summary>
        /// Hands the nested message to the builder as one property.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(StrategyProvider, nameof(StrategyProvider));
        }
    }
}
