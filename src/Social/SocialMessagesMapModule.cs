/*
 * Maps a numeric payload type from ProtoSocialPayloadType to the protobuf contract class that
 * carries it, so a number read alongside a message can pick the class to deserialize into. The
 * single method is a switch on uint: each case casts one enum member to uint and returns the
 * matching typeof, and any number without a case yields null. The message classes expose the same
 * number through IHasPayloadType. For example, ProtoSLAlgoROIRes reports
 * (uint)PROTO_SL_ALGO_ROI_RES, which this switch turns back into typeof(ProtoSLAlgoROIRes).
 */
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of lookups, including concurrent ones.
    /// </summary>
    public class SocialMessagesMapModule : IProtobufTypesMapModule
    {
        /// <summary>
        /// Returns the Type only; it creates no instance and reads no payload bytes. Null means
        /// this module has no class for the number, so callers must check for it before using the
        /// result.
        /// </summary>
        public Type TryGetProtoTypeFor(uint payloadType)
        {
            // Case labels must be constants, which the enum-to-uint casts are. C# rejects two
            // labels with the same value, so a new enum member that reuses an existing number
            // fails to compile here.
            switch (payloadType)
            {
                // Requests and responses have separate payload numbers, so PROTO_SL_PROFILE_REQ
                // and PROTO_SL_PROFILE_RES resolve to different classes even though they form one
                // exchange.
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_REQ:
                    return typeof(ProtoSLProfileReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_RES:
                    return typeof(ProtoSLProfileRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_REQ:
                    return typeof(ProtoSLLightProfileSearchReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_RES:
                    return typeof(ProtoSLLightProfileSearchRes);
                // Subscribe and unsubscribe pairs follow the same Req/Res split; the unsubscribe
                // classes are spelled ProtoSLProfileUnSubscribeReq and
                // ProtoSLProfileUnSubscribeRes.
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_SUBSCRIBE_REQ:
                    return typeof(ProtoSLProfileSubscribeReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_SUBSCRIBE_RES:
                    return typeof(ProtoSLProfileSubscribeRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_UNSUBSCRIBE_REQ:
                    return typeof(ProtoSLProfileUnSubscribeReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_UNSUBSCRIBE_RES:
                    return typeof(ProtoSLProfileUnSubscribeRes);
                // Algorithm instance creation, parameter changes and listing each map a request
                // number and a response number to their own classes.
                case (uint) ProtoSocialPayloadType.PROTO_SL_CREATE_ALGO_INSTANCE_REQ:
                    return typeof(ProtoSLCreateAlgoInstanceReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_CREATE_ALGO_INSTANCE_RES:
                    return typeof(ProtoSLCreateAlgoInstanceRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_MODIFY_ALGO_INSTANCE_PARAMETERS_REQ:
                    return typeof(ProtoSLModifyAlgoInstanceParametersReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_MODIFY_ALGO_INSTANCE_PARAMETERS_RES:
                    return typeof(ProtoSLModifyAlgoInstanceParametersRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_REQ:
                    return typeof(ProtoSLAlgoInstanceListReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_RES:
                    return typeof(ProtoSLAlgoInstanceListRes);
                // Event numbers stand alone with no request or response partner; a lookup for
                // PROTO_SL_PROFILE_HAS_CHANGES_EVENT returns typeof(ProtoSLProfileHasChangesEvent)
                // like any other case.
                case (uint) ProtoSocialPayloadType.PROTO_SL_PROFILE_HAS_CHANGES_EVENT:
                    return typeof(ProtoSLProfileHasChangesEvent);
                // PROTO_SL_CRUD_ALGO_REQ and PROTO_SL_CRUD_ALGO_RES resolve to ProtoSLCrudAlgoReq
                // and ProtoSLCrudAlgoRes, followed by the algorithm change event and the search
                // pair.
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_REQ:
                    return typeof(ProtoSLCrudAlgoReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_ALGO_RES:
                    return typeof(ProtoSLCrudAlgoRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_HAS_CHANGES_EVENT:
                    return typeof(ProtoSLAlgoHasChangesEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_REQ:
                    return typeof(ProtoSLAlgoSearchReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_SEARCH_RES:
                    return typeof(ProtoSLAlgoSearchRes);
                // Shared chart messages come in this order: the CRUD pair, the parameters pair,
                // three events with no paired message, then the search, subscribe and unsubscribe
                // pairs.
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_REQ:
                    return typeof(ProtoSLCrudSharedChartReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_RES:
                    return typeof(ProtoSLCrudSharedChartRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_REQ:
                    return typeof(ProtoSLSharedChartParametersReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_RES:
                    return typeof(ProtoSLSharedChartParametersRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_CHANGED_EVENT:
                    return typeof(ProtoSLSharedChartChangedEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_OBJECT_CHANGED_EVENT:
                    return typeof(ProtoSLSharedChartObjectChangedEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_VIEWERS_EVENT:
                    return typeof(ProtoSLSharedChartViewersEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_REQ:
                    return typeof(ProtoSLSharedChartSearchReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_RES:
                    return typeof(ProtoSLSharedChartSearchRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_REQ:
                    return typeof(ProtoSLSubscribeSharedChartReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_RES:
                    return typeof(ProtoSLSubscribeSharedChartRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_REQ:
                    return typeof(ProtoSLUnSubscribeSharedChartReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_UNSUBSCRIBE_SHARED_CHART_RES:
                    return typeof(ProtoSLUnSubscribeSharedChartRes);
                // Algorithm data request and response. As with every pair here, the two numbers
                // are distinct constants, so a response number cannot resolve to the request
                // class.
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_REQ:
                    return typeof(ProtoSLAlgoDataReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_DATA_RES:
                    return typeof(ProtoSLAlgoDataRes);
                // Bot instance lifecycle: starting, stopping, launch parameters and deletion, each
                // with its own request and response numbers.
                case (uint) ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_REQ:
                    return typeof(ProtoSLStartBotInstanceReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_START_BOT_INSTANCE_RES:
                    return typeof(ProtoSLStartBotInstanceRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_REQ:
                    return typeof(ProtoSLStopBotInstanceReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_STOP_BOT_INSTANCE_RES:
                    return typeof(ProtoSLStopBotInstanceRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_REQ:
                    return typeof(ProtoSLInstanceLaunchParamsReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_INSTANCE_LAUNCH_PARAMS_RES:
                    return typeof(ProtoSLInstanceLaunchParamsRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_REQ:
                    return typeof(ProtoSLDeleteInstanceReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_DELETE_INSTANCE_RES:
                    return typeof(ProtoSLDeleteInstanceRes);
                // Chart object editing and retrieval, followed by the instance status event, which
                // has no paired request.
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_REQ:
                    return typeof(ProtoSLCrudChartObjectReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_CRUD_CHART_OBJECT_RES:
                    return typeof(ProtoSLCrudChartObjectRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_REQ:
                    return typeof(ProtoSLGetChartObjectsReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_CHART_OBJECTS_RES:
                    return typeof(ProtoSLGetChartObjectsRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_INSTANCE_STATUS_EVENT:
                    return typeof(ProtoSLInstanceStatusEvent);
                // Broker link, algorithm access list and coupon redeem pairs; the access change
                // event between them is a standalone number.
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_REQ:
                    return typeof(ProtoSLGetRecommendedBrokerLinkReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_RECOMMENDED_BROKER_LINK_RES:
                    return typeof(ProtoSLGetRecommendedBrokerLinkRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_ACCESS_LIST_REQ:
                    return typeof(ProtoSLAlgoAccessListReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_ACCESS_LIST_RES:
                    return typeof(ProtoSLAlgoAccessListRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_ACCESS_CHANGE_EVENT:
                    return typeof(ProtoSLAlgoAccessChangeEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_REQ:
                    return typeof(ProtoSLAlgoCouponRedeemReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_COUPON_REDEEM_RES:
                    return typeof(ProtoSLAlgoCouponRedeemRes);
                // This event maps to ProtoALInstanceStatusEvent, a class with the AL prefix rather
                // than SL, though its number comes from the same ProtoSocialPayloadType enum.
                case (uint) ProtoSocialPayloadType.PROTO_AL_INSTANCE_STATUS_EVENT:
                    return typeof(ProtoALInstanceStatusEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOGS_REQ:
                    return typeof(ProtoSLInstanceLogsReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOGS_RES:
                    return typeof(ProtoSLInstanceLogsRes);
                // Payment intent and coupon data pairs, then the shared bot rejection pair.
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_PAYMENT_INTENT_REQ:
                    return typeof(ProtoSLAlgoPaymentIntentReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_PAYMENT_INTENT_RES:
                    return typeof(ProtoSLAlgoPaymentIntentRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_REQ:
                    return typeof(ProtoSLCouponDataReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_RES:
                    return typeof(ProtoSLCouponDataRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_REJECT_SHARED_BOT_REQ:
                    return typeof(ProtoSLRejectSharedBotReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_REJECT_SHARED_BOT_RES:
                    return typeof(ProtoSLRejectSharedBotRes);
                // Favorite handling: mark and unmark pairs plus a favorite event without a
                // partner.
                case (uint) ProtoSocialPayloadType.PROTO_SL_MARK_FAVORITE_ALGORITHM_REQ:
                    return typeof(ProtoSLMarkFavoriteAlgorithmReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_MARK_FAVORITE_ALGORITHM_RES:
                    return typeof(ProtoSLMarkFavoriteAlgorithmRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_UNMARK_FAVORITE_ALGORITHM_REQ:
                    return typeof(ProtoSLUnmarkFavoriteAlgorithmReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_UNMARK_FAVORITE_ALGORITHM_RES:
                    return typeof(ProtoSLUnmarkFavoriteAlgorithmRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_FAVORITE_ALGORITHM_EVENT:
                    return typeof(ProtoSLFavoriteAlgorithmEvent);
                // The trader account list for an algorithm, the file info update pair and the key
                // request pair.
                case (uint) ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_REQ:
                    return typeof(ProtoSLCtidTraderAccountListForAlgoReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_CTID_TRADER_ACCOUNT_LIST_FOR_ALGO_RES:
                    return typeof(ProtoSLCtidTraderAccountListForAlgoRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_REQ:
                    return typeof(ProtoSLAlgoFileInfoUpdateReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_RES:
                    return typeof(ProtoSLAlgoFileInfoUpdateRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_REQ:
                    return typeof(ProtoSLAlgoKeyReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_RES:
                    return typeof(ProtoSLAlgoKeyRes);
                // Two standalone events, then the attribute and get-my-partner pairs.
                // PROTO_SL_GET_MY_PARTNER_RES resolves to ProtoSLGetMyPartnerRes, whose own
                // PayloadType default is that same number.
                case (uint) ProtoSocialPayloadType.PROTO_SL_NEW_INVITED_TRADER_EVENT:
                    return typeof(ProtoSLNewInvitedTraderEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_PARTNER_EVENT:
                    return typeof(ProtoSLPartnerEvent);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_REQ:
                    return typeof(ProtoSLAttributeReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ATTRIBUTE_RES:
                    return typeof(ProtoSLAttributeRes);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_REQ:
                    return typeof(ProtoSLGetMyPartnerReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_RES:
                    return typeof(ProtoSLGetMyPartnerRes);
                // ROI pair: (uint)PROTO_SL_ALGO_ROI_REQ gives ProtoSLAlgoROIReq, matching the
                // value that class's PayloadType getter falls back to, so a default-built request
                // and this lookup agree.
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_REQ:
                    return typeof(ProtoSLAlgoROIReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_RES:
                    return typeof(ProtoSLAlgoROIRes);
                // Any number without a case, including values from other enums, returns null. A
                // new social message that is not added here is reported as having no type, even if
                // its class exists.
                default:
                    return null;
                // These cases follow default yet are still reached. C# tries every case label
                // before falling back to default, so label order inside the switch does not change
                // the result.
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_REQ:
                    return typeof(ProtoSLGetMyInvitedTradersReq);
                case (uint) ProtoSocialPayloadType.PROTO_SL_GET_MY_INVITED_TRADERS_RES:
                    return typeof(ProtoSLGetMyInvitedTradersRes);
            }
        }
    }
}
