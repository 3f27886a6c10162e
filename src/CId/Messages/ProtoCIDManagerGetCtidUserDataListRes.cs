/*
 * Models the manager reply that carries user data records together with a required HasMore flag.
 * The record list is get-only and starts empty, so deserialization appends into it and it is never
 * null. Logging writes HasMore before the list, using ListPropertyOptions.None for the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "HasMore:{" + nameof (HasMore) + "};PayloadType:{" + nameof (PayloadType) + "};UserData:{" +
        nameof (UserData) + "}")]
    public class ProtoCIDManagerGetCtidUserDataListRes : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CID_MANAGER_GET_CTID_USER_DATA_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_USER_DATA_LIST_RES;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// This list comes before field 3 on the wire. An empty list writes no field 2 entries at
        /// all.
        /// </summary>
        [ProtoMember (2, Name = "userData")]
        public List<ProtoCIDCtidUserData> UserData { get; } = new List<ProtoCIDCtidUserData>();

        /// <summary>
        /// Because this field is required, false is written explicitly instead of being dropped as
        /// the default value.
        /// </summary>
        [ProtoMember (3, Name = "hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (HasMore, nameof (HasMore))
                .ListProperty (UserData, nameof (UserData), ListPropertyOptions.None);
        }
    }
}
