/*
 * Request asking to change the client token of one order: a required order id in field 2 and an
 * optional client token string in field 3, beside the optional payload-type tag. The token follows
 * the null-means-unset pattern, so the getter yields an empty string when nothing was assigned and
 * field 3 is omitted. The logging hook sends the token through SecureProperty with its presence
 * flag and logs the order id plainly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract, DebuggerDisplay("ClientToken:{ClientToken};OrderId:{OrderId};PayloadType:{PayloadType}")]
    public class ProtoUpdateOrderClientTokenReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means unset; assigning an empty string is different, because
        /// ShouldSerializeClientToken then returns true and an empty field 3 is sent.
        /// </summary>
        private string __pbn__ClientToken;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name="payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_ORDER_CLIENT_TOKEN_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                ProtoCSPayloadType? nullable = this.__pbn__PayloadType;
                return nullable ?? ProtoCSPayloadType.PROTO_UPDATE_ORDER_CLIENT_TOKEN_REQ;
            }
            set => 
                this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => 
            this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = null;
        }

        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        [ProtoMember(2, Name="orderId", IsRequired=true)]
        public long OrderId { get; set; }

        [ProtoMember(3, Name="clientToken"), DefaultValue("")]
        public string ClientToken
        {
            get => 
                this.__pbn__ClientToken ?? "";
            set => 
                this.__pbn__ClientToken = value;
        }

        public bool ShouldSerializeClientToken() => 
            this.__pbn__ClientToken != null;

        /// <summary>
        /// Sets the token back to unset, so the getter returns "" and field 3 is dropped.
        /// </summary>
        public void ResetClientToken()
        {
            this.__pbn__ClientToken = null;
        }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The token uses SecureProperty instead of the plain Property used for OrderId.
            builder.SecureProperty(this.ClientToken, this.ShouldSerializeClientToken(), "ClientToken").Property<long>(this.OrderId, "OrderId");
        }

        /// <summary>
        /// Checked cast; a negative enum value throws OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => 
            checked((uint) this.PayloadType);
    }
}
