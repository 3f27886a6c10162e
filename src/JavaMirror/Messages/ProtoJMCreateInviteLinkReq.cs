/*
 * Carries a strategy provider id and a requested link count as a protobuf-net message. Optional
 * fields keep their presence in nullable backing fields. Getters fall back to a fixed default
 * while a field is unset, ShouldSerialize methods tell the serializer whether to write it, and
 * Reset methods clear it. The message also exposes its payload type as a number and writes its
 * fields to a log builder.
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
    [DebuggerDisplay("AmountOfInviteLinks:{AmountOfInviteLinks};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
    public class ProtoJMCreateInviteLinkReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so protobuf-net can
        /// keep them; GetExtensionObject creates it on demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the payload type was never set or was reset. The getter then returns
        /// JM_CREATE_INVITE_LINK_REQ and ShouldSerializePayloadType returns false, so field 1 is
        /// left off the wire.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        private global::System.Nullable<int> __pbn__AmountOfInviteLinks;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_INVITE_LINK_REQ)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_INVITE_LINK_REQ;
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
        /// Required and with no presence flag, so it is written on every serialization, even when
        /// it still holds 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"strategyProviderId", IsRequired=true)]
        public long StrategyProviderId { get; set; }
        
        /// <summary>
        /// Unset reads as 1. An explicit 0 is kept and written because presence lives in the
        /// nullable field. ResetAmountOfInviteLinks makes it read 1 again and stops it being
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"amountOfInviteLinks")]
        [global::System.ComponentModel.DefaultValueAttribute(1)]
        public int AmountOfInviteLinks
        {
            get
            {
                global::System.Nullable<int> val = this.__pbn__AmountOfInviteLinks;
                if ((val == null))
                {
                    return 1;
                }
                else
                {
                    return val.GetValueOrDefault();
                }
            }
            set
            {
                this.__pbn__AmountOfInviteLinks = value;
            }
        }
        public bool ShouldSerializeAmountOfInviteLinks()
        {
            return (this.__pbn__AmountOfInviteLinks != null);
        }
        public void ResetAmountOfInviteLinks()
        {
            this.__pbn__AmountOfInviteLinks = null;
        }

        /// <summary>
        /// Passes the presence flag together with the optional count; the required id has no flag,
        /// so it goes through the two-argument overload. The payload type is not logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
              .Property(AmountOfInviteLinks, ShouldSerializeAmountOfInviteLinks(), nameof(AmountOfInviteLinks))
              .Property(StrategyProviderId, nameof(StrategyProviderId))
              ;
        }
        /// <summary>
        /// Exposes the enum as its underlying number, so an unset payload type yields the numeric
        /// value of JM_CREATE_INVITE_LINK_REQ.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
