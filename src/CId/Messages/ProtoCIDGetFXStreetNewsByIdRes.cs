/*
 * Models the reply to a by-id news request, carrying one nested news object in field 2. The
 * payload type defaults to the by-id response constant when unset.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay ("FxStreetNews:{" + nameof (FxStreetNews) + "};PayloadType:{" + nameof (PayloadType) + "}")]
    public class ProtoCIDGetFXStreetNewsByIdRes : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CID_GET_FXSTREETNEWS_BY_ID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_BY_ID_RES;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// This field is not required, so it may be null after deserialization when field 2 is
        /// absent. Log passes it on as it stands.
        /// </summary>
        [ProtoMember (2, Name = "fxStreetNews")]
        public ProtoCIDFXStreetNews FxStreetNews { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (FxStreetNews, nameof (FxStreetNews));
        }
    }
}
