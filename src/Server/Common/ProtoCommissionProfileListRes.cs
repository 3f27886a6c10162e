/*
 * Response message carrying a list of commission profiles in repeated tag 2, next to the optional
 * payload type in tag 1. The list is created with the instance and has no setter, so it is filled
 * in place rather than replaced. The logging hook passes the whole list to the log builder.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCommissionProfileListRes")] 
    [DebuggerDisplay("CommissionProfile:{CommissionProfile};PayloadType:{PayloadType}")]
    public partial class ProtoCommissionProfileListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unset by default, so the payload type reads as PROTO_COMMISSION_PROFILE_LIST_RES without
        /// being serialized; setting any value, even that same one, makes tag 1 appear.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An empty list writes no entries, since a repeated field with zero items has nothing to
        /// encode.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"commissionProfile")]
        public List<ProtoCommissionProfile> CommissionProfile { get; } = new List<ProtoCommissionProfile>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(CommissionProfile, nameof(CommissionProfile), ListPropertyOptions.None);
        }

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
