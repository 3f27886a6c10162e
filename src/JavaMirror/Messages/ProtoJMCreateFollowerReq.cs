/*
 * Request message describing a follower to create: trader login, plant id, strategy provider id
 * and deposit are required, while invite link id and code, the NewWay flag and an equity threshold
 * are optional. Optional fields use nullable backing fields with ShouldSerialize* and Reset*
 * methods, so protobuf-net writes only the ones that were set. The string field InviteLinkCode
 * uses null for unset and returns "" from its getter. Log hands every field to the builder, with
 * presence flags for the optional ones.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};Deposit:{Deposit};InviteLinkCode:{InviteLinkCode};InviteLinkId:{InviteLinkId};NewWay:{NewWay};PayloadType:{PayloadType};PlantId:{PlantId};StrategyProviderId:{StrategyProviderId};TraderLogin:{TraderLogin}")]
    public partial class ProtoJMCreateFollowerReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holder for fields with unknown tags, created only when protobuf-net asks with
        /// createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// The payload type defaults to JM_CREATE_FOLLOWER_REQ while the backing field is null.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_CREATE_FOLLOWER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_CREATE_FOLLOWER_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required long: written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderLogin")]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Required string under tag 3, written in the default string encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"plantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlantId { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"strategyProviderId")]
        public long StrategyProviderId { get; set; }

        /// <summary>
        /// Required; an explicit 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"deposit")]
        public long Deposit { get; set; }

        /// <summary>
        /// The getter reads a backing field declared below the accessors; field order in the class
        /// has no effect on the tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"inviteLinkId")]
        public long InviteLinkId
        {
            get { return __pbn__InviteLinkId.GetValueOrDefault(); }
            set { __pbn__InviteLinkId = value; }
        }
        /// <summary>
        /// True once any value, 0 included, has been assigned to InviteLinkId.
        /// </summary>
        public bool ShouldSerializeInviteLinkId() => __pbn__InviteLinkId != null;
        public void ResetInviteLinkId() => __pbn__InviteLinkId = default(long?);
        private long? __pbn__InviteLinkId;

        /// <summary>
        /// Null means unset. Assigning "" differs from leaving the field unset:
        /// ShouldSerializeInviteLinkCode becomes true and an empty string is written under tag 7.
        /// </summary>
        private string __pbn__InviteLinkCode;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"inviteLinkCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InviteLinkCode
        {
            // Callers never see null: an unset code reads as "".
            get { return __pbn__InviteLinkCode ?? ""; }
            set { __pbn__InviteLinkCode = value; }
        }
        public bool ShouldSerializeInviteLinkCode() => __pbn__InviteLinkCode != null;
        public void ResetInviteLinkCode() => __pbn__InviteLinkCode = null;

        /// <summary>
        /// Optional flag: an unset value and an explicit false both read as false, and only the
        /// latter writes tag 8.
        /// </summary>
        private bool? __pbn__NewWay;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"newWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool NewWay
        {
            get { return __pbn__NewWay.GetValueOrDefault(); }
            set { __pbn__NewWay = value; }
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = default(bool?);

        /// <summary>
        /// Optional threshold under tag 9; it reads as 0 when unset, and only an assigned value,
        /// even 0, is written.
        /// </summary>
        private long? __pbn__AccountSlEquityThreshold;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"accountSlEquityThreshold")]
        public long AccountSlEquityThreshold
        {
            get { return __pbn__AccountSlEquityThreshold.GetValueOrDefault(); }
            set { __pbn__AccountSlEquityThreshold = value; }
        }
        public bool ShouldSerializeAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold != null;
        public void ResetAccountSlEquityThreshold() => __pbn__AccountSlEquityThreshold = default(long?);

        /// <summary>
        /// Properties are passed in alphabetical order of name. Each optional one carries its
        /// ShouldSerialize* result, and the required ones are passed by value only.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AccountSlEquityThreshold, ShouldSerializeAccountSlEquityThreshold(), "AccountSlEquityThreshold")
                .Property(Deposit, "Deposit")
                .Property(InviteLinkCode, ShouldSerializeInviteLinkCode(), "InviteLinkCode")
                .Property(InviteLinkId, ShouldSerializeInviteLinkId(), "InviteLinkId")
                .Property(NewWay, ShouldSerializeNewWay(), "NewWay")
                .Property(PlantId, "PlantId")
                .Property(StrategyProviderId, "StrategyProviderId")
                .Property(TraderLogin, "TraderLogin")
                ;
        }

        /// <summary>
        /// Checked cast: a negative payload type throws OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
