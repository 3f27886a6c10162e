/*
 * Response to the temporary-password request: it echoes TraderId and returns the generated
 * TemporaryPassword, and both are required fields. The payload type reads as the response constant
 * unless it is assigned. Unknown fields survive a round trip through the extension object.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TemporaryPassword:{TemporaryPassword};TraderId:{TraderId}")]
    public class ProtoCreateTemporaryTraderPasswordRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CREATE_TEMPORARY_TRADER_PASSWORD_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_TEMPORARY_TRADER_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// The debugger display shows this value. The Log method below records only TraderId, so
        /// the password never reaches the log builder.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"temporaryPassword")]
        public string TemporaryPassword { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(TraderId, nameof(TraderId));

        /// <summary>
        /// An enum value that does not fit in a uint throws OverflowException here instead of
        /// wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
