/*
 * Carries one strategy provider id as a protobuf-net message. The payload type falls back to
 * JM_CREATE_STRATEGY_PROVIDER_RES through a nullable backing field and is written only when set
 * explicitly, while the required id is always written. Only the id reaches the log builder; the
 * payload type is exposed as a number through IHasPayloadType.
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
    [DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMCreateStrategyProviderRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset: the getter falls back to JM_CREATE_STRATEGY_PROVIDER_RES and
        /// ShouldSerializePayloadType returns false.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_RES)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_STRATEGY_PROVIDER_RES;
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
        /// Required and with no presence flag, so a freshly built instance still writes 0 here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"strategyProviderId", IsRequired=true)]
        public long StrategyProviderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
              .Property(StrategyProviderId, nameof(StrategyProviderId))
              ;
        }
        /// <summary>
        /// Numeric form of PayloadType for code that handles messages only through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
