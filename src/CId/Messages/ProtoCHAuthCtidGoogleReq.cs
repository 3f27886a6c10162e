/*
 * Defines a protobuf-net request message with payload type CH_AUTH_CTID_GOOGLE_REQ. It carries a
 * required access token and optional app, device, broker and clid strings. Each optional field
 * sits on a nullable backing field: the getter supplies a default, ShouldSerialize reports whether
 * a value was assigned, and Reset clears it again. Unknown wire fields are kept in extension data,
 * the payload type is exposed as a number through IHasPayloadType, and Log passes selected fields
 * to an IProtoLogBuilder.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCHAuthCtidGoogleReq : global::ProtoBuf.IExtensible, Common.IHasPayloadType, ILoggableProtoObject
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_GOOGLE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // A null backing field means nothing was assigned, so a fresh instance already reports
            // CH_AUTH_CTID_GOOGLE_REQ.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_GOOGLE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net calls this before writing field 1, so the payload type is written only
        /// after an explicit assignment, even one of the default value.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required and without a fallback, unlike the optional strings, so it stays null until
        /// assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"accessToken")]
        public string AccessToken { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"appName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AppName
        {
            get { return __pbn__AppName ?? ""; }
            set { __pbn__AppName = value; }
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;
        private string __pbn__AppName;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"deviceName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceName
        {
            get { return __pbn__DeviceName ?? ""; }
            set { __pbn__DeviceName = value; }
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;
        private string __pbn__DeviceName;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"clid")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Clid
        {
            get { return __pbn__Clid ?? ""; }
            set { __pbn__Clid = value; }
        }
        public bool ShouldSerializeClid() => __pbn__Clid != null;
        public void ResetClid() => __pbn__Clid = null;
        private string __pbn__Clid;

        /// <summary>
        /// Holds wire fields this class does not map, so they survive a decode and re-encode;
        /// GetExtensionObject creates the holder only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The token goes through SecureProperty; AppName and DeviceName are passed with their
            // ShouldSerialize result; BrokerName and Clid are not passed.
            protoLogger
                .SecureProperty(AccessToken, nameof(AccessToken))
                .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName));
        }
    }
}
