/*
 * Response carrying two repeated lists: deposit and withdrawal entries in field 3, and bonus
 * deposit and withdrawal entries in field 4. It also carries its payload type. No member declares
 * tag 2, so a tag 2 value from a peer is kept in the extension object instead of being dropped.
 * The explicit Log implementation writes both lists, and DebuggerDisplay shows both lists with the
 * type.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("BonusDepositWithdraw:{BonusDepositWithdraw};DepositWithdraw:{DepositWithdraw};PayloadType:{PayloadType}")]
    public class ProtoXGetAccountHistoryRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_XGET_ACCOUNT_HISTORY_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_XGET_ACCOUNT_HISTORY_RES; }
            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Get-only and starts empty. protobuf-net adds each tag 3 item in arrival order, so the
        /// list is never null even when the response has no entries.
        /// </summary>
        [ProtoMember(3, Name = "depositWithdraw")]
        public List<ProtoDepositWithdraw> DepositWithdraw { get; } = new List<ProtoDepositWithdraw>();

        [ProtoMember(4, Name = "bonusDepositWithdraw")]
        public List<ProtoBonusDepositWithdraw> BonusDepositWithdraw { get; } = new List<ProtoBonusDepositWithdraw>();

        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Logs the bonus list first, then the regular list, in alphabetical order rather than
            // tag order. Both use ListPropertyOptions.None.
            builder.ListProperty(BonusDepositWithdraw, nameof(BonusDepositWithdraw), global::Core.Protobuf.Common.ListPropertyOptions.None)
                   .ListProperty(DepositWithdraw, nameof(DepositWithdraw), global::Core.Protobuf.Common.ListPropertyOptions.None);
        }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
