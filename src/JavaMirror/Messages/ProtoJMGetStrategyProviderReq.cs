/*
 * Carries one strategy provider id as a protobuf-net request tagged JM_GET_STRATEGY_PROVIDER_REQ.
 * Its fields match those of the followers-stats request, so only the payload type value tells the
 * two apart. Log is public and writes just the id.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ProtoJMGetStrategyProviderReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set; while null the getter answers JM_GET_STRATEGY_PROVIDER_REQ and field 1
        /// stays off the wire.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_REQ)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_REQ;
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
        /// Required: always written, with 0 going out on a fresh instance.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"strategyProviderId", IsRequired=true)]
        public long StrategyProviderId { get; set; }

        /// <summary>
        /// Casts the enum to its underlying number for IHasPayloadType callers.
        /// </summary>
        uint IHasPayloadType.PayloadType => ((uint)this.PayloadType);

        /// <summary>
        /// Public, so it can be called directly on the class as well as through
        /// ILoggableProtoObject.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(StrategyProviderId, nameof(StrategyProviderId));
        }
    }
}
