/*
 * Returns a token string as a protobuf-net message, with the message type in optional field 1 and
 * the token in required field 2. When logged, the token goes through the builder's SecureProperty
 * call rather than the Property call used for plain values.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Diagnostics;
    
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Token:{Token}")]
    public class ProtoManagerGetAuthTokenDocumentationRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Fields read from the wire that the contract does not declare are kept in
        /// __pbn__extensionData. This accessor creates that store on demand only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
        
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_DOCUMENTATION_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_DOCUMENTATION_RES;
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }

        /// <summary>
        /// Returns true once PayloadType has been set, even to its default value, so an explicit
        /// assignment is still serialized.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;

        [ProtoMember(2, Name = "token", IsRequired = true)]
        public string Token { get; set; }
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.SecureProperty(this.Token, "Token");
        }
        uint IHasPayloadType.PayloadType => (uint)(this.PayloadType);
    }
}
