/*
 * Defines the protobuf-net reply to the confirm request: payload type CH_CONFIRM_CTID_RES in field
 * 1 and a required ProtoCHCtidProfile in field 2. The explicit interface members pass the profile
 * to the log builder and the type's number to IHasPayloadType callers.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};Profile:{Profile}")]
    public class ProtoCHConfirmCtidRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_CONFIRM_CTID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CONFIRM_CTID_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// This is a nested message on a plain auto-property, so it stays null until it is assigned
        /// or decoded.
        /// </summary>
        [ProtoMember(2, Name = "profile", IsRequired = true)]
        public ProtoCHCtidProfile Profile { get; set; }

        /// <summary>
        /// Only the profile is logged; the payload type is not passed to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(Profile, "Profile");
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
