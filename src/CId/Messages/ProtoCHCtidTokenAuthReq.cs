/*
 * Defines the token login request, payload type CH_CTID_TOKEN_AUTH_REQ. AuthToken is the only
 * required field; ClientAgent, ClientIp, ReconnectToken, AppName, DeviceName and BrokerName are
 * optional strings. Each optional string reads "" when unset, ShouldSerialize reports whether it
 * was assigned so protobuf-net can skip it, and Reset returns it to unset. DebuggerDisplay lists
 * the fields in debugger views. Logging is reachable only through the explicitly implemented
 * ILoggableProtoObject.Log.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AppName:{AppName};AuthToken:{AuthToken};BrokerName:{BrokerName};ClientAgent:{ClientAgent};ClientIp:{ClientIp};DeviceName:{DeviceName};PayloadType:{PayloadType};ReconnectToken:{ReconnectToken}")]
    public partial class ProtoCHCtidTokenAuthReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TOKEN_AUTH_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Null backing field means unset, so the getter falls back to this message's own
            // payload type.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TOKEN_AUTH_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required with no fallback, so it stays null until assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"authToken")]
        public string AuthToken { get; set; }

        /// <summary>
        /// Optional here, whereas ProtoCHAuthCtidReq marks its clientAgent as required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"clientAgent")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientAgent
        {
            get { return __pbn__ClientAgent ?? ""; }
            set { __pbn__ClientAgent = value; }
        }
        public bool ShouldSerializeClientAgent() => __pbn__ClientAgent != null;
        public void ResetClientAgent() => __pbn__ClientAgent = null;
        private string __pbn__ClientAgent;

        /// <summary>
        /// Obsolete flags code uses at compile time, but tag 4 is still serialized when set and
        /// still logged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientIp")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::System.Obsolete()]
        public string ClientIp
        {
            get { return __pbn__ClientIp ?? ""; }
            set { __pbn__ClientIp = value; }
        }
        public bool ShouldSerializeClientIp() => __pbn__ClientIp != null;
        public void ResetClientIp() => __pbn__ClientIp = null;
        private string __pbn__ClientIp;

        /// <summary>
        /// Optional tag 5; when unset it reads "" and is skipped on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reconnectToken")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ReconnectToken
        {
            get { return __pbn__ReconnectToken ?? ""; }
            set { __pbn__ReconnectToken = value; }
        }
        public bool ShouldSerializeReconnectToken() => __pbn__ReconnectToken != null;
        public void ResetReconnectToken() => __pbn__ReconnectToken = null;
        private string __pbn__ReconnectToken;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"appName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AppName
        {
            get { return __pbn__AppName ?? ""; }
            set { __pbn__AppName = value; }
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;
        private string __pbn__AppName;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"deviceName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceName
        {
            get { return __pbn__DeviceName ?? ""; }
            set { __pbn__DeviceName = value; }
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;
        private string __pbn__DeviceName;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Keeps wire fields with no matching member so they are not lost on re-encode; the holder
        /// is created only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// AuthToken and ReconnectToken go through SecureProperty and the rest through Property.
        /// Every optional field carries its ShouldSerialize result, while the required AuthToken
        /// carries none.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .SecureProperty(AuthToken, nameof(AuthToken))
                .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
                .Property(ClientAgent, ShouldSerializeClientAgent(), nameof(ClientAgent))
                .Property(ClientIp, ShouldSerializeClientIp(), nameof(ClientIp))
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
                .SecureProperty(ReconnectToken, ShouldSerializeReconnectToken(), nameof(ReconnectToken));
        }

        /// <summary>
        /// Exposes the enum as its numeric value for code that sees only IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
