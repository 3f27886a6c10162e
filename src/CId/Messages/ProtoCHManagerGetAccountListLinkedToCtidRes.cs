/*
 * Defines the response listing the trader logins linked to a user, as a plain array next to the
 * payload type tag.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerGetAccountListLinkedToCtidRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"traderLogin")]
        public long[] TraderLogin { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Passes LogAll so every login in the array is logged; the other list fields here are
            // logged with the builder's default options.
            protoLogger.ListProperty(TraderLogin, nameof(TraderLogin), ListPropertyOptions.LogAll);
        }
    }
}
