/*
 * Defines the protobuf-net contract for a request that identifies a trader by login and plant id,
 * with an optional sharing code. Login and plant id are required. The sharing code uses a
 * reference-type backing field where null means unset, and the getter turns null into an empty
 * string. The explicit logging hook passes the sharing code's presence flag, so logs can tell
 * unset from empty.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};TraderLogin:{TraderLogin}")]
    public class ProtoJMGetTraderInitialBalanceReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps wire fields this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_INITIAL_BALANCE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset returns JM_GET_TRADER_INITIAL_BALANCE_REQ, matching DefaultValue.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_INITIAL_BALANCE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so a login of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }
        /// <summary>
        /// Required as well, but it has no fallback getter, so a PlantId that was never assigned
        /// reads as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"sharingCode"), DefaultValue("")]
        public string SharingCode
        {
            // Unset reads as an empty string. Assigning an empty string makes
            // ShouldSerializeSharingCode return true, so field 4 is then written.
            get => __pbn__SharingCode ?? "";
            set => __pbn__SharingCode = value;
        }
        public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
        public void ResetSharingCode() => __pbn__SharingCode = null;
        private string __pbn__SharingCode;
        /// <summary>
        /// Explicit implementation, so it is callable only through ILoggableProtoObject.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(PlantId, nameof(PlantId))
                .Property(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode))
                .Property(TraderLogin, nameof(TraderLogin));
        }

        /// <summary>
        /// Casts PayloadType to uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
