/*
 * Carries one strategy provider id as a protobuf-net request whose payload type falls back to
 * JM_GET_PROVIDER_FOLLOWERS_STATS_REQ while unset. Here Log is a public method rather than an
 * explicit interface implementation, so it can be called on the class itself as well as through
 * ILoggableProtoObject.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
    using ProtoBuf;
    using System.Collections.Generic;
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ProtoJMGetProviderFollowersStatsReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set; while null the getter answers JM_GET_PROVIDER_FOLLOWERS_STATS_REQ and
        /// field 1 is not written.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_PROVIDER_FOLLOWERS_STATS_REQ)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_PROVIDER_FOLLOWERS_STATS_REQ;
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
        /// Required: always written, even as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"strategyProviderId", IsRequired=true)]
        public long StrategyProviderId { get; set; }

        /// <summary>
        /// Casts the enum to its underlying number for IHasPayloadType callers.
        /// </summary>
        uint IHasPayloadType.PayloadType => ((uint)this.PayloadType);

        /// <summary>
        /// Logs only the id; the payload type is left out.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(StrategyProviderId, nameof(StrategyProviderId));
        }
    }
}
