/*
 * Carries a request with a required broker name and a repeated list of symbols. The symbol list is
 * created once and has no setter, so callers and the deserializer both add to the same instance.
 * An empty list puts nothing on the wire. Log is public here, so it can be called directly as well
 * as through the interface.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDGetBbspReq : IExtensible, Common.IHasPayloadType, ILoggableProtoObject
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CID_GET_BBSP_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_GET_BBSP_REQ;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        [ProtoMember (2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        /// <summary>
        /// Each symbol goes out as its own field 3 entry. Reading into an existing instance appends
        /// to this list rather than replacing it.
        /// </summary>
        [ProtoMember (3, Name = "symbol")]
        public List<string> Symbol { get; } = new List<string>();

        #endregion

        public void Log ([NotNull] IProtoLogBuilder builder)
        {
            builder.Property (BrokerName, nameof (BrokerName))
                .ListProperty (Symbol, nameof (Symbol), ListPropertyOptions.LogAll);
        }
    }
}
