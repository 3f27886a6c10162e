/*
 * Defines the protobuf-net reply that carries a page of ProtoJMDeal entries and the cursor for the
 * next page. NextCursor and PayloadType keep presence in nullable backing fields, reading "" and
 * JM_TRADER_ACCOUNT_DEAL_LIST_RES when unset, while the deal list always exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Deal:{Deal};NextCursor:{NextCursor};PayloadType:{PayloadType}")]
    public class ProtoJMTraderAccountDealListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__NextCursor;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_TRADER_ACCOUNT_DEAL_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_ACCOUNT_DEAL_LIST_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = "nextCursor")]
        [DefaultValue("")]
        public string NextCursor
        {
            get => __pbn__NextCursor ?? "";
            set => __pbn__NextCursor = value;
        }

        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;

        public void ResetNextCursor() => __pbn__NextCursor = null;

        /// <summary>
        /// Get-only and created with the instance, so it is never null; deserialization adds
        /// entries to it, and its tag 2 is written before NextCursor's tag 3 despite the
        /// declaration order.
        /// </summary>
        [ProtoMember(2, Name = "deal")]
        public List<ProtoJMDeal> Deal { get; } = new List<ProtoJMDeal>();

        /// <summary>
        /// Logs the deal list first, then NextCursor with its presence flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .ListProperty(Deal, nameof(Deal))
                .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
