/*
 * Holds the request for the caller's trader-account list, with two optional flags. Each flag keeps
 * a nullable backing field. Reading an unset flag gives its default, ShouldSerializeX stays false,
 * and the flag is not written. Log passes both flags with those presence bits.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHCtidTraderAccountListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_LIST_REQ)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_LIST_REQ); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// This is marked Obsolete but is still mapped to field 2. Unset, it reads as true,
        /// matching its DefaultValue. A message read without field 2 therefore reports true here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "onlyActiveAccounts")]
        [DefaultValue(true)]
        [Obsolete]
        public bool OnlyActiveAccounts { get => (this.__pbn__OnlyActiveAccounts ?? true); set => this.__pbn__OnlyActiveAccounts = value; }
        public bool ShouldSerializeOnlyActiveAccounts() => this.__pbn__OnlyActiveAccounts != null;
        public void ResetOnlyActiveAccounts() => this.__pbn__OnlyActiveAccounts = null;
        private bool? __pbn__OnlyActiveAccounts;

        /// <summary>
        /// Unset, this reads as false and is not sent. Assigning any value, false included, makes
        /// ShouldSerializeReturnSubaccounts true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "returnSubaccounts")]
        [DefaultValue(default(bool))]
        public bool ReturnSubaccounts { get => (this.__pbn__ReturnSubaccounts ?? default(bool)); set => this.__pbn__ReturnSubaccounts = value; }
        public bool ShouldSerializeReturnSubaccounts() => this.__pbn__ReturnSubaccounts != null;
        public void ResetReturnSubaccounts() => this.__pbn__ReturnSubaccounts = null;
        private bool? __pbn__ReturnSubaccounts;


        /// <summary>
        /// The checked cast throws OverflowException for a value outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(OnlyActiveAccounts, ShouldSerializeOnlyActiveAccounts(), nameof(OnlyActiveAccounts))
                .Property(ReturnSubaccounts, ShouldSerializeReturnSubaccounts(), nameof(ReturnSubaccounts));
    }
}
