/*
 * Carries a list of invite link messages as a protobuf-net message whose payload type falls back
 * to JM_CREATE_INVITE_LINK_RES while unset. The list is created once and exposed without a setter,
 * so callers and the deserializer both add to that same instance. Logging covers only the list.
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
    [DebuggerDisplay("InviteLink:{InviteLink};PayloadType:{PayloadType}")]
    public class ProtoJMCreateInviteLinkRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps fields read from the wire that this class does not declare, so they survive a read
        /// and write.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set. While null, the getter answers JM_CREATE_INVITE_LINK_RES and
        /// ShouldSerializePayloadType keeps field 1 out of the output.
        /// </summary>
        private global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> __pbn__PayloadType;
        /// <summary>
        /// Readonly, so the list reference never changes. An empty list writes nothing for field 2;
        /// each element becomes one repeated entry, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoJMInviteLink> _InviteLink = new global::System.Collections.Generic.List<ProtoJMInviteLink>();
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValueAttribute(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_INVITE_LINK_RES)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get
            {
                global::System.Nullable<Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType> val = this.__pbn__PayloadType;
                if ((val == null))
                {
                    return Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_INVITE_LINK_RES;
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
        /// Get-only: replace contents with Clear and Add rather than by assignment.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"inviteLink")]
        public global::System.Collections.Generic.List<Core.Protobuf.JavaMirror.Messages.ProtoJMInviteLink> InviteLink
        {
            get
            {
                return this._InviteLink;
            }
        }

        /// <summary>
        /// Logs the whole list with ListPropertyOptions.None; the payload type is not logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
              .ListProperty<ProtoJMInviteLink>(InviteLink, nameof(InviteLink), ListPropertyOptions.None)
              ;
        }
        /// <summary>
        /// Numeric form of PayloadType for code that only knows the IHasPayloadType interface.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
