/*
 * Carries a manager request for a list of user data, bounded by a required timestamp and a
 * required region id. The payload type defaults to the list-request constant. Logging writes
 * RegionId first and ToTimestamp second, the reverse of the wire order. The timestamp goes through
 * TimestampProperty rather than Property.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "PayloadType:{" + nameof (PayloadType) + "};RegionId:{" + nameof (RegionId) + "};ToTimestamp:{" +
        nameof (ToTimestamp) + "}")]
    public class ProtoCIDManagerGetCtidUserDataListReq : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"),
         DefaultValue (ProtoCHPayloadType.CID_MANAGER_GET_CTID_USER_DATA_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_USER_DATA_LIST_REQ;
            set => _payloadType = value;
        }

        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        /// <summary>
        /// Because this field is required, a zero timestamp is still serialized. The value is a
        /// plain long, and this class fixes no unit for it.
        /// </summary>
        [ProtoMember (2, Name = "toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        [ProtoMember (3, Name = "regionId", IsRequired = true)]
        public long RegionId { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (RegionId, nameof (RegionId))
                .TimestampProperty (ToTimestamp, nameof (ToTimestamp));
        }
    }
}
