/*
 * Defines a request whose only content beyond its payload type is an optional region id. Both
 * fields are optional on the wire and read back as defaults when absent: the payload type as
 * MANAGER_CID_FULL_CID_REQ, the region as 0. Logging records only the region id and whether it was
 * set.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};RegionId:{RegionId}")]
    public class ProtoCIDManagerFullCtidReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Nullable so that an explicit 0 differs from no value; only a non-null value is written
        /// as field 2.
        /// </summary>
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.MANAGER_CID_FULL_CID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.MANAGER_CID_FULL_CID_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "regionId")]
        public long RegionId
        {
            get => this.__pbn__RegionId ?? 0L;
            set => this.__pbn__RegionId = new long?(value);
        }

        public bool ShouldSerializeRegionId() => this.__pbn__RegionId != null;

        /// <summary>
        /// Clears the value back to null, after which RegionId reads 0 and field 2 is skipped on
        /// serialization.
        /// </summary>
        public void ResetRegionId()
        {
            this.__pbn__RegionId = new long?();
        }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(this.RegionId, this.ShouldSerializeRegionId(), "RegionId");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
