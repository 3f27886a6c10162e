/*
 * Defines the protobuf-net response message for ProtoCHAuthCtidGoogleReq. It holds a payload type
 * that falls back to CH_AUTH_CTID_GOOGLE_RES and a required ProtoCHCtidProfile. Unknown wire
 * fields are kept in extension data.
 */
using System.Diagnostics;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Profile:{Profile}")]
    public partial class ProtoCHAuthCtidGoogleRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_GOOGLE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_GOOGLE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile")]
        public ProtoCHCtidProfile Profile { get; set; }

        /// <summary>
        /// Implemented explicitly, so Log can be reached only through an ILoggableProtoObject
        /// reference; only Profile is handed to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Profile, nameof(Profile));
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

}
