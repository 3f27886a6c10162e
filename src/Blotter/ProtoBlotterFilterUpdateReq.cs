/*
 * Request that sends a new blotter filter, optionally with a broker name string for signal data.
 * Each optional field keeps a nullable backing field and pairs its public getter with
 * ShouldSerialize and Reset methods, which protobuf-net finds by name to decide whether that tag
 * is written. The payload type falls back to PROTO_BLOTTER_FILTER_UPDATE_REQ when unset.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("BrokerNameForSignalData:{BrokerNameForSignalData};Filter:{Filter};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoBlotterFilterUpdateReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoBlotterPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Null means absent; the getter substitutes an empty string, so only
        /// ShouldSerializeBrokerNameForSignalData can tell absent from empty.
        /// </summary>
        private string __pbn__BrokerNameForSignalData;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_REQ)]
        public ProtoBlotterPayloadType PayloadType
        {
            // Falls back to this request's enum value, so a new instance already reports the right
            // payload type.
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = "filter")]
        public ProtoBlotterFilter Filter { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "brokerNameForSignalData")]
        [DefaultValue("")]
        public string BrokerNameForSignalData
        {
            get => __pbn__BrokerNameForSignalData ?? "";
            set => __pbn__BrokerNameForSignalData = value;
        }

        /// <summary>
        /// Assigning an empty string still makes this true and writes tag 3; only
        /// ResetBrokerNameForSignalData or assigning null stops the tag from being written.
        /// </summary>
        public bool ShouldSerializeBrokerNameForSignalData()
            => __pbn__BrokerNameForSignalData != null;

        public void ResetBrokerNameForSignalData()
            => __pbn__BrokerNameForSignalData = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Passes the ShouldSerialize result with the broker name, so the builder receives whether
        /// the value was set, then logs the nested filter.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(BrokerNameForSignalData, ShouldSerializeBrokerNameForSignalData(), "BrokerNameForSignalData")
                .Property(Filter, "Filter");

        /// <summary>
        /// Same checked enum-to-uint conversion as the other blotter messages; a negative value
        /// throws rather than wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
