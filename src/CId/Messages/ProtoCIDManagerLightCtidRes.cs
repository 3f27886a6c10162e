/*
 * Defines the reply to the light request: a list of ProtoCIDLightCtid entries plus an optional
 * HasMore flag, under a payload type defaulting to MANAGER_CID_LIGHT_CID_RES. The flag uses a
 * nullable backing field so an absent flag reads false yet can be told apart through
 * ShouldSerializeHasMore. Logging writes the flag with its set state, then the list.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("HasMore:{HasMore};LightCtid:{LightCtid};PayloadType:{PayloadType}")]
    public class ProtoCIDManagerLightCtidRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means absent; assigning HasMore = false still sets it, so a false value is then
        /// written as field 3.
        /// </summary>
        private bool? __pbn__HasMore;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.MANAGER_CID_LIGHT_CID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.MANAGER_CID_LIGHT_CID_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        /// <summary>
        /// Declared ahead of the list yet tagged 3, after the list's tag 2; readers match fields by
        /// tag, so declaration order does not change which field is which.
        /// </summary>
        [ProtoMember(3, Name = "hasMore")]
        public bool HasMore
        {
            get => this.__pbn__HasMore ?? false;
            set => this.__pbn__HasMore = new bool?(value);
        }

        public bool ShouldSerializeHasMore() => this.__pbn__HasMore != null;

        public void ResetHasMore()
        {
            this.__pbn__HasMore = new bool?();
        }

        [ProtoMember(2, Name = "lightCtid")]
        public List<ProtoCIDLightCtid> LightCtid { get; } =
            new List<ProtoCIDLightCtid>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(this.HasMore, this.ShouldSerializeHasMore(), "HasMore")
                .ListProperty(this.LightCtid, "LightCtid");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
