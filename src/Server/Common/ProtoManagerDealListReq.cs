/*
 * Protobuf-net request for deals between two required timestamps, optionally narrowed by trader
 * ids, group ids, a row cap and three boolean filters. The optional scalars keep nullable backing
 * fields, so each ShouldSerialize method reports whether a value was assigned, and only assigned
 * values are encoded. The arrays are encoded only when non-null. Log walks every field in
 * alphabetical order and passes each optional scalar's ShouldSerialize result beside its value.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("ClosingDealsOnly:{ClosingDealsOnly};FromTimestamp:{FromTimestamp};GroupId:{GroupId};IncludeAdditionalVolumes:{IncludeAdditionalVolumes};MaxRows:{MaxRows};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp};TraderId:{TraderId};WithFilledVolumeOnly:{WithFilledVolumeOnly}")]
    public class ProtoManagerDealListReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoHistoryListReq
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Null by default. A null array writes nothing for field 2, and so does an empty one.
        /// </summary>
        [ProtoMember(2, Name = "traderId")]
        public long[] TraderId { get; set; }

        /// <summary>
        /// Both bounds are required, so they are encoded even at 0. Both are logged as timestamps.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "fromTimestamp")]
        public long FromTimestamp { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "toTimestamp")]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// There is no DefaultValue attribute here, but ShouldSerializeMaxRows still gates
        /// encoding. An unset value reads as 0 and is omitted, while an explicit 0 is written.
        /// </summary>
        private int? __pbn__MaxRows;
        [ProtoMember(5, Name = "maxRows")]
        public int MaxRows
        {
            get => __pbn__MaxRows ?? default;
            set => __pbn__MaxRows = value;
        }
        public bool ShouldSerializeMaxRows() => __pbn__MaxRows != null;
        public void ResetMaxRows() => __pbn__MaxRows = null;

        /// <summary>
        /// Explicitly setting false makes ShouldSerializeClosingDealsOnly true, so field 6 is sent
        /// as false instead of being omitted. ResetClosingDealsOnly undoes that.
        /// </summary>
        private bool? __pbn__ClosingDealsOnly;
        [ProtoMember(6, Name = @"closingDealsOnly")]
        [DefaultValue(false)]
        public bool ClosingDealsOnly
        {
            get => __pbn__ClosingDealsOnly ?? default;
            set => __pbn__ClosingDealsOnly = value;
        }
        public bool ShouldSerializeClosingDealsOnly() => __pbn__ClosingDealsOnly != null;
        public void ResetClosingDealsOnly() => __pbn__ClosingDealsOnly = null;

        /// <summary>
        /// Same unset-versus-false pattern as ClosingDealsOnly, on field 7.
        /// </summary>
        private bool? __pbn__IncludeAdditionalVolumes;
        [ProtoMember(7, Name = @"includeAdditionalVolumes")]
        [DefaultValue(false)]
        public bool IncludeAdditionalVolumes
        {
            get => __pbn__IncludeAdditionalVolumes ?? default;
            set => __pbn__IncludeAdditionalVolumes = value;
        }
        public bool ShouldSerializeIncludeAdditionalVolumes() => __pbn__IncludeAdditionalVolumes != null;
        public void ResetIncludeAdditionalVolumes() => __pbn__IncludeAdditionalVolumes = null;

        /// <summary>
        /// Same pattern on field 8. All three flags read false when never set.
        /// </summary>
        private bool? __pbn__WithFilledVolumeOnly;
        [ProtoMember(8, Name = @"withFilledVolumeOnly")]
        [DefaultValue(false)]
        public bool WithFilledVolumeOnly
        {
            get => __pbn__WithFilledVolumeOnly ?? default;
            set => __pbn__WithFilledVolumeOnly = value;
        }
        public bool ShouldSerializeWithFilledVolumeOnly() => __pbn__WithFilledVolumeOnly != null;
        public void ResetWithFilledVolumeOnly() => __pbn__WithFilledVolumeOnly = null;

        /// <summary>
        /// Declared after the flags but carried as field 9. Like TraderId, it stays null unless
        /// assigned.
        /// </summary>
        [ProtoMember(9, Name = "groupId")]
        public long[] GroupId { get; set; }

        /// <summary>
        /// Example: if only MaxRows = 100 is set, MaxRows is passed with true, and the three flags
        /// are passed with false beside their false values. GroupId and TraderId may be null at
        /// this point.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) 
            => builder.Property(ClosingDealsOnly, ShouldSerializeClosingDealsOnly(), nameof(ClosingDealsOnly))
                .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .ListProperty(GroupId, nameof(GroupId))
                .Property(IncludeAdditionalVolumes, ShouldSerializeIncludeAdditionalVolumes(), nameof(IncludeAdditionalVolumes))
                .Property(MaxRows, ShouldSerializeMaxRows(), nameof(MaxRows))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
                .ListProperty(TraderId, nameof(TraderId))
                .Property(WithFilledVolumeOnly, ShouldSerializeWithFilledVolumeOnly(), nameof(WithFilledVolumeOnly));
         
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
