/*
 * Response message, serialized with protobuf-net, carrying a list of ProtoCHDepositWithdraw
 * entries and an optional NextCursor string, the same type as the request's Cursor. PayloadType
 * defaults to the matching response type when unset. History is a repeated field that always
 * exists as a list, and NextCursor follows the nullable-backed optional pattern.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("History:{History};NextCursor:{NextCursor};PayloadType:{PayloadType}")]
    public class ProtoCHStrategyProviderDepositWithdrawHistoryRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_DEPOSIT_WITHDRAW_HISTORY_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_STRATEGY_PROVIDER_DEPOSIT_WITHDRAW_HISTORY_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Get-only and created empty, so it is never null and cannot be replaced. Decoding adds
        /// items to this list, and an empty list puts nothing on the wire for field 2.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"history")]
        public global::System.Collections.Generic.List<ProtoCHDepositWithdraw> History { get; } = new global::System.Collections.Generic.List<ProtoCHDepositWithdraw>();

        private string __pbn__NextCursor;

        [ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
        [global::System.ComponentModel.DefaultValue("")]
        public string NextCursor
        {
            // Reads "" when unset, so use ShouldSerializeNextCursor to tell an absent cursor from
            // an empty one.
            get { return __pbn__NextCursor ?? ""; }
            set { __pbn__NextCursor = value; }
        }
        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
        public void ResetNextCursor() => __pbn__NextCursor = null;

        /// <summary>
        /// History goes through ListProperty with no set flag, since a repeated field has no unset
        /// state apart from being empty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .ListProperty(History, "History")
                .Property(NextCursor, ShouldSerializeNextCursor(), "NextCursor");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
