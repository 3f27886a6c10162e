/*
 * Response carrying a required order snapshot, plus repeated deals and repeated actions tied to
 * the order. IResponseContainer exposes the snapshot as the payload, and Log records both lists in
 * full together with the snapshot.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoOrderDetailsRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IResponseContainer<ProtoOrder>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_DETAILS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_DETAILS_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"orderSnapshot")]
        public ProtoOrder OrderSnapshot { get; set; }

        /// <summary>
        /// This list is created empty and is never null. Deals decoded from field 3 are added to it
        /// in wire order.
        /// </summary>
        [ProtoMember(3, Name = @"deal")]
        public List<ProtoDeal> Deal { get; } = new List<ProtoDeal>();

        /// <summary>
        /// Actions from field 4 gather here. This list stays empty when the request set
        /// DoNotReturnAction and the server honours that flag.
        /// </summary>
        [ProtoMember(4, Name = @"action")]
        public List<ProtoOrderAction> Action { get; } = new List<ProtoOrderAction>();

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // With LogAll, every element of both lists is logged, so a long history makes the log
            // entry grow with it.
            protoLogger.ListProperty(Action, nameof(Action), ListPropertyOptions.LogAll)
                       .ListProperty(Deal, nameof(Deal), ListPropertyOptions.LogAll)
                       .Property(OrderSnapshot, nameof(OrderSnapshot));
        }

        /// <summary>
        /// This returns the snapshot reference itself. Callers that only need the order use it and
        /// never see Deal or Action.
        /// </summary>
        public ProtoOrder GetResponse() => OrderSnapshot;
    }
}
