/*
 * Models the reply that returns a list of ProtoCIDBbsp entries under field 2, next to the payload
 * type. Log is public and writes the whole list with the LogAll option.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDGetBbspRes : IExtensible, Common.IHasPayloadType, ILoggableProtoObject
    {
        private IExtension _extensionData;
        /// <summary>
        /// Null until set, in which case the getter yields the response constant.
        /// </summary>
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CID_GET_BBSP_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_GET_BBSP_RES;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// Get-only and initialized here, so the property is never null. A reply with no entries
        /// deserializes to an empty list, not null.
        /// </summary>
        [ProtoMember (2, Name = "bbsp")]
        public List<ProtoCIDBbsp> Bbsp { get; } = new List<ProtoCIDBbsp>();

        #endregion

        public void Log ([NotNull] IProtoLogBuilder builder)
        {
            builder.ListProperty (Bbsp, nameof (Bbsp), ListPropertyOptions.LogAll);
        }
    }
}
