/*
 * Carries a reply holding a list of news objects under field 2. The list is created with the
 * instance and has no setter, so deserialization fills it in place and it is never null. Logging
 * passes the list with ListPropertyOptions.None, unlike the LogAll used by the Bbsp messages.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay ("FxStreetNews:{" + nameof (FxStreetNews) + "};PayloadType:{" + nameof (PayloadType) + "}")]
    public class ProtoCIDGetFXStreetNewsListRes : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CID_GET_FXSTREETNEWS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_LIST_RES;
            set => _payloadType = value;
        }

        /// <summary>
        /// Returns false until PayloadType is assigned, so a default-constructed reply omits field
        /// 1 and readers fall back to the list-response constant.
        /// </summary>
        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        [ProtoMember (2, Name = "fxStreetNews")]
        public List<ProtoCIDFXStreetNews> FxStreetNews { get; } =
            new List<ProtoCIDFXStreetNews>();

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.ListProperty (FxStreetNews, nameof (FxStreetNews), ListPropertyOptions.None);
        }
    }
}
