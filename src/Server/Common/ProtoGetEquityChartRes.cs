/*
 * Response carrying a list of equity chart entries with its payload type, serialized with
 * protobuf-net and logged through ILoggableProtoObject.
 */
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::System.Diagnostics.DebuggerDisplay("EquityChartData:{EquityChartData};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetEquityChartRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_EQUITY_CHART_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_EQUITY_CHART_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"equityChartData")]
        public List<ProtoEquityChartData> EquityChartData { get; } = new List<ProtoEquityChartData>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Passes the list with ListPropertyOptions.None; the payload type is not logged.
            builder
                .ListProperty(EquityChartData, nameof(EquityChartData), ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
