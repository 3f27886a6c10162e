/*
 * Defines the protobuf-net request for a light symbol list, with the payload type in field 1 and
 * an optional IncludeArchivedSymbols flag in field 2. Each has a nullable backing field with
 * ShouldSerialize and Reset methods. An untouched message therefore writes neither field and reads
 * PROTO_LIGHT_SYMBOL_LIST_REQ and false as defaults. Log records the flag together with whether it
 * was set.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("IncludeArchivedSymbols:{IncludeArchivedSymbols};PayloadType:{PayloadType}")]
    public class ProtoLightSymbolListReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_LIGHT_SYMBOL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIGHT_SYMBOL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"includeArchivedSymbols")]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IncludeArchivedSymbols
        {
            // An unset flag reads as false, so the getter alone cannot tell an omitted flag from
            // an explicit false.
            get => __pbn__IncludeArchivedSymbols ?? default(bool);
            set => __pbn__IncludeArchivedSymbols = value;
        }

        /// <summary>
        /// This returns true once the flag is assigned, including IncludeArchivedSymbols = false.
        /// An explicit false is therefore written as field 2, while an untouched flag is left off.
        /// </summary>
        public bool ShouldSerializeIncludeArchivedSymbols()
        {
            return __pbn__IncludeArchivedSymbols != null;
        }

        public void ResetIncludeArchivedSymbols()
        {
            __pbn__IncludeArchivedSymbols = (bool?)null;
        }

        private bool? __pbn__IncludeArchivedSymbols;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The presence check is passed alongside the value, giving the log builder the
            // set-or-unset information the getter loses.
            builder
                .Property(IncludeArchivedSymbols, ShouldSerializeIncludeArchivedSymbols(), nameof(IncludeArchivedSymbols));
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
