/*
 * Defines a request carrying an optional upper timestamp and a packed array of group ids. The
 * timestamp follows the nullable-backing-field pattern, reading as 0 when unset, while the array
 * has no initializer and stays null until assigned or decoded. Logging writes the group list and
 * the timestamp together with its set flag.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("GroupId:{GroupId};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
    public class ProtoCIDManagerLightCtidReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__ToTimestamp;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.MANAGER_CID_LIGHT_CID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.MANAGER_CID_LIGHT_CID_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "toTimestamp")]
        public long ToTimestamp
        {
            // An unset timestamp reads as 0, which callers cannot tell from an explicit 0 without
            // ShouldSerializeToTimestamp.
            get => this.__pbn__ToTimestamp ?? 0L;
            set => this.__pbn__ToTimestamp = new long?(value);
        }

        public bool ShouldSerializeToTimestamp() => this.__pbn__ToTimestamp != null;

        public void ResetToTimestamp()
        {
            this.__pbn__ToTimestamp = new long?();
        }

        /// <summary>
        /// Packed encoding writes all ids as one length-delimited block instead of one tag per
        /// element; with no initializer the property can be null, so readers should not assume an
        /// array is present.
        /// </summary>
        [ProtoMember(3, Name = "groupId", IsPacked = true)]
        public long[] GroupId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(this.GroupId, "GroupId")
                .TimestampProperty(this.ToTimestamp, this.ShouldSerializeToTimestamp(),
                    "ToTimestamp");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
