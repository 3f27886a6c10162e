/*
 * Declares the protobuf-net requests, responses and events for chart objects, algo instance status
 * and recommended broker links, all sharing one payload-type pattern. Each class stores its
 * payload type, and any optional scalar, in a nullable backing field. The public getter
 * substitutes the declared default, the ShouldSerialize method lets protobuf-net skip the field
 * while it is null, and Reset returns it to that state. IsRequired members are always written,
 * repeated members are get-only lists, and the classes that implement ILoggableProtoObject pass
 * their fields, minus the payload type, to a log builder.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ListPropertyOptions;

namespace Core.Protobuf.Social
{
    /// <summary>
    /// Response carrying only its payload type; it has no log hook because it has no other fields
    /// to report.
    /// </summary>
    [ProtoContract]
    public class ProtoSLDeleteInstanceRes: IExtensible, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        /// <summary>
        /// Stays null until PayloadType is assigned, which is what keeps the field off the wire by
        /// default.
        /// </summary>
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            // Example: on a fresh instance the field is null, so the getter returns
            // PROTO_SL_DELETE_INSTANCE_RES and ShouldSerializePayloadType returns false; after
            // assigning even that same value the field is non-null and gets written.
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_RES;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        /// <summary>
        /// Exposes the enum's numeric value so code that only knows IHasPayloadType can read the
        /// message kind without referencing ProtoSocialPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// Unknown fields met while decoding are kept in _pbn__extensionData, which Extensible
        /// creates on demand when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Request that sends an Operation, a SharedChartId and a list of chart objects.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("ChartObject:{ChartObject};Operation:{Operation};PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
    public class ProtoSLCrudChartObjectReq: IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_REQ;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        /// <summary>
        /// Required, so protobuf-net writes it even when it still equals the CREATE initializer;
        /// the omission-while-unset used for PayloadType does not apply here.
        /// </summary>
        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

        /// <summary>
        /// Required with no initializer, so a request built without setting it sends 0.
        /// </summary>
        [ProtoMember(3, Name = "sharedChartId", IsRequired = true)]
        public long SharedChartId { get; set; }

        /// <summary>
        /// Get-only and allocated at construction, so it is never null and callers add items rather
        /// than replace the list; an empty list writes no elements.
        /// </summary>
        [ProtoMember(4, Name = "chartObject")]
        public List<ProtoSLChartObject> ChartObject { get; } = new List<ProtoSLChartObject>();

        /// <summary>
        /// Logs the list with ListPropertyOptions.None and then the two scalars; PayloadType is not
        /// logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .ListProperty(ChartObject, nameof(ChartObject), None)
            .Property(Operation, nameof(Operation))
            .Property(SharedChartId, nameof(SharedChartId));

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Response carrying only its payload type, like ProtoSLDeleteInstanceRes.
    /// </summary>
    [ProtoContract]
    public class ProtoSLCrudChartObjectRes: IExtensible, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_RES;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Request keyed by a required SharedChartId, with an optional Type field.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};SharedChartId:{SharedChartId};Type:{Type}")]
    public class ProtoSLGetChartObjectsReq: IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;
        /// <summary>
        /// Null means Type was never set; same pattern as the payload type, with CHART_OBJECT as
        /// the value the getter reports.
        /// </summary>
        private ProtoSLChartObjectType? _pbn__Type;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_REQ;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        [ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
        public long SharedChartId { get; set; }

        [ProtoMember(3, Name = "type"), DefaultValue(ProtoSLChartObjectType.CHART_OBJECT)]
        public ProtoSLChartObjectType Type
        {
            get => _pbn__Type ?? ProtoSLChartObjectType.CHART_OBJECT;
            set => _pbn__Type = value;
        }

        /// <summary>
        /// False until Type is assigned, so an unset Type is not sent and a decoded copy also
        /// reports CHART_OBJECT through the getter.
        /// </summary>
        public bool ShouldSerializeType() => _pbn__Type != null;
        public void ResetType() => _pbn__Type = null;

        /// <summary>
        /// Passes ShouldSerializeType() along with Type, so the log builder receives whether Type
        /// was set and not only the getter's fallback value.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) =>
            builder.Property(SharedChartId, nameof(SharedChartId))
                .Property(Type, ShouldSerializeType(), nameof(Type));

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Response holding the chart object list; only that list is logged.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("ChartObject:{ChartObject};PayloadType:{PayloadType}")]
    public class ProtoSLGetChartObjectsRes: IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_RES;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        [ProtoMember(2, Name = "chartObject")]
        public List<ProtoSLChartObject> ChartObject { get; } = new List<ProtoSLChartObject>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(ChartObject, nameof(ChartObject), None);

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Event with a required instance id and status, plus an optional Reason.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType};Reason:{Reason};Status:{Status}")]
    public class ProtoSLInstanceStatusEvent: IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;
        /// <summary>
        /// Backs the optional Reason; while null, the getter reports UNHANDLED_EXCEPTION without
        /// that value being sent.
        /// </summary>
        private ProtoSLStatusReason? _pbn__Reason;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_STATUS_EVENT)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_STATUS_EVENT;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        [ProtoMember(2, Name = "instanceId", IsRequired = true)]
        public long InstanceId { get; set; }

        /// <summary>
        /// Required: STOPPED from the initializer is written even if Status is never changed.
        /// </summary>
        [ProtoMember(3, Name = "status", IsRequired = true)]
        public ProtoSLAlgoInstanceStatus Status { get; set; } = ProtoSLAlgoInstanceStatus.STOPPED;

        [ProtoMember(4, Name = "reason"), DefaultValue(ProtoSLStatusReason.UNHANDLED_EXCEPTION)]
        public ProtoSLStatusReason Reason
        {
            get => _pbn__Reason ?? ProtoSLStatusReason.UNHANDLED_EXCEPTION;
            set => _pbn__Reason = value;
        }

        public bool ShouldSerializeReason() => _pbn__Reason != null;
        public void ResetReason() => _pbn__Reason = null;

        /// <summary>
        /// Reason is logged with ShouldSerializeReason(), so the builder also receives whether a
        /// reason was actually set.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(InstanceId, nameof(InstanceId))
            .Property(Reason, ShouldSerializeReason(), nameof(Reason))
            .Property(Status, nameof(Status));

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Request carrying two required strings, a broker name and a nick name.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};NickName:{NickName};PayloadType:{PayloadType}")]
    public class ProtoSLGetRecommendedBrokerLinkReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_REQ;
            set => _pbn__PayloadType = value;
        }
        
        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        /// <summary>
        /// Required, yet with no initializer, so both strings stay null until the caller assigns
        /// them.
        /// </summary>
        [ProtoMember(2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(3, Name = "nickName", IsRequired = true)]
        public string NickName { get; set; }

        /// <summary>
        /// NickName goes through SecureProperty, while BrokerName uses the plain Property call.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(BrokerName, nameof(BrokerName))
            .SecureProperty(NickName, nameof(NickName));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};RecommendedBrokerLink:{RecommendedBrokerLink}")]
    public class ProtoSLGetRecommendedBrokerLinkRes: IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension _pbn__extensionData;
        private ProtoSocialPayloadType? _pbn__PayloadType;
        /// <summary>
        /// Null marks the link as unset; it is kept separate from the public property so an empty
        /// string can still be sent on purpose.
        /// </summary>
        private string _pbn__RecommendedBrokerLink;

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => _pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_RES;
            set => _pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => _pbn__PayloadType != null;
        public void ResetPayloadType() => _pbn__PayloadType = null;

        [ProtoMember(2, Name = "recommendedBrokerLink"), DefaultValue("")]
        public string RecommendedBrokerLink
        {
            // Example: if the link is never assigned, the getter returns "" and nothing is
            // written; if it is assigned "", the field is non-null,
            // ShouldSerializeRecommendedBrokerLink is true and an empty string is written.
            get => _pbn__RecommendedBrokerLink ?? "";
            set => _pbn__RecommendedBrokerLink = value;
        }

        /// <summary>
        /// Tests for null, not for emptiness, which is why an explicit empty link still counts as
        /// set.
        /// </summary>
        public bool ShouldSerializeRecommendedBrokerLink() => _pbn__RecommendedBrokerLink != null;
        public void ResetRecommendedBrokerLink() => _pbn__RecommendedBrokerLink = null;

        /// <summary>
        /// Logs the link together with its set flag, in the same way the optional fields in the
        /// other classes are logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(RecommendedBrokerLink, ShouldSerializeRecommendedBrokerLink(), nameof(RecommendedBrokerLink));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _pbn__extensionData, createIfMissing);
    }
}
