/*
 * Resolves a numeric payload type code to the message class that a payload with that code should
 * be decoded as, using one switch in TryGetProtoTypeFor, which implements IProtobufTypesMapModule.
 * The codes fall in two bands: most sit in the 4000s, and the manager-side messages sit in the
 * 5000s. Within each band, a request usually takes the lower of two adjacent codes and its
 * response the next one, such as 4200 and 4201. Event messages stand alone, with one code and no
 * partner. Any code not listed, including every gap between listed ones, yields null rather than
 * an exception, so callers must check the result.
 */
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
  public class JMMessagesMapModule : IProtobufTypesMapModule {
    // -----------------------------------------------------------------------------------
    public Type TryGetProtoTypeFor(uint payloadType) {
      // The case labels are not in numeric order, and their order has no effect on the result
      // because each label is distinct. C# rejects a switch that repeats a label, so giving an
      // already used code to a second type fails at build time instead of silently shadowing the
      // first mapping.
      switch (payloadType) {
        // The request and response for one operation sit on consecutive codes, request first: 4200
        // gives the request type and 4201 its response type. Most later pairs follow this pattern.
        case 4200: return typeof(ProtoCHServerInfoReq);
        case 4201: return typeof(ProtoCHServerInfoRes);
        case 4018: return typeof(ProtoCHCreateStrategyProviderReq);
        case 4019: return typeof(ProtoCHCreateStrategyProviderRes);
        case 4081: return typeof(ProtoCHDeleteStrategyProviderReq);
        case 4082: return typeof(ProtoCHDeleteStrategyProviderRes);
        // Subscribe and unsubscribe each get their own request/response pair, 4176 to 4179. The
        // update event type sits apart on 4083 just below, a single code with no response.
        case 4176: return typeof(ProtoCHSubscribeStrategyProviderUpdateEventsReq);
        case 4177: return typeof(ProtoCHSubscribeStrategyProviderUpdateEventsRes);
        case 4178: return typeof(ProtoCHUnsubscribeStrategyProviderUpdateEventsReq);
        case 4179: return typeof(ProtoCHUnsubscribeStrategyProviderUpdateEventsRes);
        case 4083: return typeof(ProtoCHStrategyProviderUpdateEvent);
        case 4020: return typeof(ProtoCHStrategyProviderSearchReq);
        case 4021: return typeof(ProtoCHStrategyProviderSearchRes);
        case 4078: return typeof(ProtoCHGetMaxRoiReq);
        case 4079: return typeof(ProtoCHGetMaxRoiRes);
        case 4088: return typeof(ProtoCHGetStrategyProviderFinancialDtlsReq);
        case 4089: return typeof(ProtoCHGetStrategyProviderFinancialDtlsRes);
        case 4104: return typeof(ProtoCHGetStrategyProviderFollowersHistStatsReq);
        case 4105: return typeof(ProtoCHGetStrategyProviderFollowersHistStatsRes);
        // The CH and JM families map different codes to parallel names. Creating a strategy
        // follower uses 4022/4023 here, while the JM create-follower pair is 4254/4255 a few lines
        // down, so changing one family's code does not move the other.
        case 4022: return typeof(ProtoCHCreateStrategyFollowerReq);
        case 4023: return typeof(ProtoCHCreateStrategyFollowerRes);
        case 4271: return typeof(ProtoJMFollowerListReq);
        case 4272: return typeof(ProtoJMFollowerListRes);
        case 4254: return typeof(ProtoJMCreateFollowerReq);
        case 4255: return typeof(ProtoJMCreateFollowerRes);
        case 4256: return typeof(ProtoJMGetConversionRateReq);
        case 4257: return typeof(ProtoJMGetConversionRateRes);
        case 4024: return typeof(ProtoCHDeleteStrategyFollowerReq);
        case 4025: return typeof(ProtoCHDeleteStrategyFollowerRes);
        case 4026: return typeof(ProtoCHUpdateStrategyFollowerReq);
        case 4027: return typeof(ProtoCHUpdateStrategyFollowerRes);
        case 4092: return typeof(ProtoCHStartFollowingReq);
        case 4093: return typeof(ProtoCHStartFollowingRes);
        case 4094: return typeof(ProtoCHStopFollowingReq);
        // 4281 is listed between the CH stop-following request and response, although its own
        // response, ProtoJMStopFollowingRes, is on 4282 below. A case's position in the source has
        // no effect, so the grouping here is only by topic.
        case 4281: return typeof(ProtoJMStopFollowingReq);

        case 4095: return typeof(ProtoCHStopFollowingRes);
        // The JM start/stop-following codes interleave: 4281 and 4282 are stop, 4285 and 4286 are
        // start, and 4283 and 4284 are used by event types elsewhere in this switch.
        case 4285: return typeof(ProtoJMStartFollowingReq);
        case 4286: return typeof(ProtoJMStartFollowingRes);
        case 4282: return typeof(ProtoJMStopFollowingRes);        
        case 4287: return typeof(ProtoJMChangeProviderSettingsReq);
        case 4288: return typeof(ProtoJMChangeProviderSettingsRes);  
        
        case 4096: return typeof(ProtoCHStrategyFollowerUpdateEvent);
        case 4028: return typeof(ProtoCHStrategyFollowerListReq);
        case 4029: return typeof(ProtoCHStrategyFollowerListRes);
        // 4284 and 5037 are events with no request or response. 5037 belongs to the 5000 band even
        // though it is listed with the 4000-band follower messages.
        case 4284: return typeof(ProtoJMFollowerEvent);
        case 5037: return typeof(ProtoJMManagerFollowerEvent);
        
 
        // Codes 4056 to 4069 cover the CH account history, position and pending-order lists in
        // request/response pairs. The JM position and deal lists use their own codes in the 4200s.
        case 4056: return typeof(ProtoCHCtidTraderAccountDepositWithdrawHistoryReq);
        case 4057: return typeof(ProtoCHCtidTraderAccountDepositWithdrawHistoryRes);
        case 4066: return typeof(ProtoCHCtidTraderAccountPositionListReq);
        case 4067: return typeof(ProtoCHCtidTraderAccountPositionListRes);
        case 4258: return typeof(ProtoJMTraderPositionListReq);
        case 4259: return typeof(ProtoJMTraderPositionListRes);
        case 4068: return typeof(ProtoCHCtidTraderAccountPendingOrderListReq);
        case 4069: return typeof(ProtoCHCtidTraderAccountPendingOrderListRes);
        case 4204: return typeof(ProtoJMTraderAccountDealListReq);
        case 4205: return typeof(ProtoJMTraderAccountDealListRes);

        case 4184: return typeof(ProtoCHGetAccountEquityReq);
        case 4185: return typeof(ProtoCHGetAccountEquityRes);
        case 4273: return typeof(ProtoJMGetAccountEquityReq);
        case 4274: return typeof(ProtoJMGetAccountEquityRes);
        case 4275: return typeof(ProtoJMGetUnrealizedFeeReq);
        case 4276: return typeof(ProtoJMGetUnrealizedFeeRes);
        case 4131: return typeof(ProtoCHUpdateTraderAccountStopLossReq);
        case 4132: return typeof(ProtoCHUpdateTraderAccountStopLossRes);
        case 4060: return typeof(ProtoCHStrategyProviderDepositWithdrawHistoryReq);
        case 4061: return typeof(ProtoCHStrategyProviderDepositWithdrawHistoryRes);
        case 4062: return typeof(ProtoCHStrategyProviderPositionListReq);
        case 4063: return typeof(ProtoCHStrategyProviderPositionListRes);
        case 4260: return typeof(ProtoJMProviderPositionListReq);
        case 4261: return typeof(ProtoJMProviderPositionListRes);
        case 4202: return typeof(ProtoJMStrategyProviderDealListReq);
        case 4203: return typeof(ProtoJMStrategyProviderDealListRes);
        case 4064: return typeof(ProtoCHRecentTradeSignalListReq);
        case 4065: return typeof(ProtoCHRecentTradeSignalListRes);
        // 4100 is an unpaired event. The subscribe and unsubscribe entries that follow, 4120 to
        // 4123, each have a request and a response.
        case 4100: return typeof(ProtoCHTradeSignalEvent);

        case 4120: return typeof(ProtoCHSubscribeTradeSignalsReq);
        case 4121: return typeof(ProtoCHSubscribeTradeSignalsRes);
        case 4122: return typeof(ProtoCHUnsubscribeTradeSignalsReq);
        case 4123: return typeof(ProtoCHUnsubscribeTradeSignalsRes);

        // 4103 is another single-code event with no matching request.
        case 4103: return typeof(ProtoCHMirrorTradeExecutionEvent);

        case 4111: return typeof(ProtoCHSubscribeAccountTradingExecutionEventsReq);
        case 4112: return typeof(ProtoCHSubscribeAccountTradingExecutionEventsRes);
        // The JM trader execution subscription uses 4262/4263 to subscribe and, further down,
        // 4264/4265 to unsubscribe. Together with event 4266 and the provider pairs 4267 to 4270,
        // these fill a contiguous run from 4262 to 4270.
        case 4262: return typeof(ProtoJMSubscribeTraderExecutionEventsReq);
        case 4263: return typeof(ProtoJMSubscribeTraderExecutionEventsRes);
        case 4113: return typeof(ProtoCHUnsubscribeAccountTradingExecutionEventsReq);
        case 4114: return typeof(ProtoCHUnsubscribeAccountTradingExecutionEventsRes);

        case 4115: return typeof(ProtoCHSubscribeStrategyTradingExecutionEventsReq);
        case 4116: return typeof(ProtoCHSubscribeStrategyTradingExecutionEventsRes);
        case 4117: return typeof(ProtoCHUnsubscribeStrategyTradingExecutionEventsReq);
        case 4118: return typeof(ProtoCHUnsubscribeStrategyTradingExecutionEventsRes);
        case 4264: return typeof(ProtoJMUnsubscribeTraderExecutionEventsReq);
        case 4265: return typeof(ProtoJMUnsubscribeTraderExecutionEventsRes);

        case 4267: return typeof(ProtoJMSubscribeProviderExecutionEventsReq);
        case 4268: return typeof(ProtoJMSubscribeProviderExecutionEventsRes);
        case 4269: return typeof(ProtoJMUnsubscribeProviderExecutionEventsReq);
        case 4270: return typeof(ProtoJMUnsubscribeProviderExecutionEventsRes);
        

        // 4110 and 4266 are the execution event types for the CH and JM families respectively.
        // Both stand alone with no response code.
        case 4110: return typeof(ProtoCHTradingExecutionEvent);

        case 4266: return typeof(ProtoJMTradingExecutionEvent);

        case 4180: return typeof(ProtoCHSendEmailToCTIDReq);
        case 4181: return typeof(ProtoCHSendEmailToCTIDRes);
        // Trader and provider statistics each have two parallel pairs: 4206/4207 and 4298/4299 for
        // the trader, and 4208/4209 and 4300/4301 for the provider.
        case 4206: return typeof(ProtoJMTraderAccountStatisticsReq);
        case 4207: return typeof(ProtoJMTraderAccountStatisticsRes);
        case 4298: return typeof(ProtoJMTraderStatisticsReq);
        case 4299: return typeof(ProtoJMTraderStatisticsRes);
        case 4208: return typeof(ProtoJMStrategyProviderStatisticsReq);
        case 4209: return typeof(ProtoJMStrategyProviderStatisticsRes);
        case 4300: return typeof(ProtoJMProviderStatisticsReq);
        case 4301: return typeof(ProtoJMProviderStatisticsRes);
        
        case 4222: return typeof(ProtoJMGetStrategyInitialBalanceReq);
        case 4223: return typeof(ProtoJMGetStrategyInitialBalanceRes);
        case 4224: return typeof(ProtoJMMarkFavoriteStrategyProviderReq);
        case 4225: return typeof(ProtoJMMarkFavoriteStrategyProviderRes);
        case 4226: return typeof(ProtoJMUnmarkFavoriteStrategyProviderReq);
        case 4227: return typeof(ProtoJMUnmarkFavoriteStrategyProviderRes);
        case 4228: return typeof(ProtoJMFavoriteStrategyProviderListReq);
        case 4229: return typeof(ProtoJMFavoriteStrategyProviderListRes);
        // 4230 and 4231 are two separate event codes rather than a request and response, so the
        // request-then-response pairing does not hold here.
        case 4230: return typeof(ProtoJMFavoriteStrategyProviderMarkedEvent);
        case 4231: return typeof(ProtoJMFavoriteStrategyProviderUnmarkedEvent);

        case 4232: return typeof(ProtoJMGetFollowersChartReq);
        case 4233: return typeof(ProtoJMGetFollowersChartRes);
        case 4302: return typeof(ProtoJMGetTraderInitialBalanceReq);
        case 4303: return typeof(ProtoJMGetTraderInitialBalanceRes);

        // The deposit pair 5035/5036 is in the 5000 band even though it is listed among 4000-band
        // messages. The matching withdraw pair, 4278/4279, appears further down in the 4000 band.
        case 5035: return typeof(ProtoJMDepositInvestmentReq);
        case 5036: return typeof(ProtoJMDepositInvestmentRes);
        
        case 4304: return typeof(ProtoJMStopProviderReq);
        case 4305: return typeof(ProtoJMStopProviderRes);
        case 4306: return typeof(ProtoJMStartProviderReq);
        case 4307: return typeof(ProtoJMStartProviderRes);
        
        case 4308: return typeof(ProtoJMPlantStatusListReq);
        case 4309: return typeof(ProtoJMPlantStatusListRes);
        
        case 4310: return typeof(ProtoJMSharingTraderReq);
        case 4311: return typeof(ProtoJMSharingTraderRes);
        case 4312: return typeof(ProtoJMDeleteSharingTraderReq);
        case 4313: return typeof(ProtoJMDeleteSharingTraderRes);
        case 4314: return typeof(ProtoJMGetSharingTraderReq);
        case 4315: return typeof(ProtoJMGetSharingTraderRes);
        
        case 4316: return typeof(ProtoJMGetSharingCodeReq);
        case 4317: return typeof(ProtoJMGetSharingCodeRes);
        case 4318: return typeof(ProtoJMSharingCodeEvent);
        
        // From 5000 upward, the codes map manager-side messages, starting with the token
        // authentication pair 5000/5001.
        case 5000: return typeof(ProtoJMManagerTokenAuthReq);
        case 5001: return typeof(ProtoJMManagerTokenAuthRes);
        
        case 5002: return typeof(ProtoCHManagerCurrentCollBalanceReq);
        case 5003: return typeof(ProtoCHManagerCurrentCollBalanceRes);
        case 5004: return typeof(ProtoCHManagerChangeCollBalanceEmailsReq);
        case 5005: return typeof(ProtoCHManagerChangeCollBalanceEmailsRes);
        case 5006: return typeof(ProtoCHManagerChangeCollBalanceNotificationReq);
        case 5007: return typeof(ProtoCHManagerChangeCollBalanceNotificationRes);
        case 5008: return typeof(ProtoCHManagerCollBalanceReportReq);
        case 5009: return typeof(ProtoCHManagerCollBalanceReportRes);

        // Codes 5010 to 5018 and 5023 to 5024 are not listed anywhere in this switch, so each of
        // them returns null.
        case 5019: return typeof(ProtoCHManagerGetMirroringAccountsListReq);
        case 5020: return typeof(ProtoCHManagerGetMirroringAccountsListRes);
        case 5021: return typeof(ProtoCHManagerGetMirroringPositionsListReq);
        case 5022: return typeof(ProtoCHManagerGetPositionsAccountsListRes);
        case 5025: return typeof(ProtoCHManagerGetMirroringDealsListReq);
        case 5026: return typeof(ProtoCHManagerGetMirroringDealsListRes);
        
        case 5027: return typeof(ProtoJMManagerGetFollowerListReq);
        case 5028: return typeof(ProtoJMManagerGetFollowerListRes);
        // 5029 and 5030 are manager event codes with no request or response. The follower event
        // codes in the 4000 band are 4277, 4280 and 4283.
        case 5029: return typeof(ProtoJMManagerCreateFollowerEvent);
        case 4277: return typeof(ProtoJMCreateFollowerEvent);
        case 4280: return typeof(ProtoJMDeleteFollowerEvent);
        case 4283: return typeof(ProtoJMUpdateFollowerEvent);
        case 5030: return typeof(ProtoJMManagerUpdateFollowerEvent);
        case 5031: return typeof(ProtoJMManagerStartFollowingReq);
        case 5032: return typeof(ProtoJMManagerStartFollowingRes);
        case 5033: return typeof(ProtoJMManagerStopFollowingReq);
        case 5034: return typeof(ProtoJMManagerStopFollowingRes);
        
        case 4278: return typeof(ProtoJMWithdrawInvestmentReq);
        case 4279: return typeof(ProtoJMWithdrawInvestmentRes);
        
        case 5038: return typeof(ProtoJMManagerProviderEvent);
        
        case 4210: return typeof(ProtoJMGetTraderRoiHistoryReq);
        case 4211: return typeof(ProtoJMGetTraderRoiHistoryRes);
        case 4212: return typeof(ProtoJMGetStrategyProviderRoiHistoryReq);
        case 4213: return typeof(ProtoJMGetStrategyProviderRoiHistoryRes);
        case 4214: return typeof(ProtoJMGetTraderFinancialHistoryReq);
        case 4215: return typeof(ProtoJMGetTraderFinancialHistoryRes);
        case 4216: return typeof(ProtoJMGetProviderFinancialHistoryReq);
        case 4217: return typeof(ProtoJMGetProviderFinancialHistoryRes);
        case 4218: return typeof(ProtoJMGetTraderMonthlyRoiReq);
        case 4219: return typeof(ProtoJMGetTraderMonthlyRoiRes);
        case 4220: return typeof(ProtoJMGetStrategyProviderMonthlyRoiReq);
        case 4221: return typeof(ProtoJMGetStrategyProviderMonthlyRoiRes);
        
        case 4234: return typeof(ProtoJMTWRoiByTraderReq);
        case 4235: return typeof(ProtoJMTWRoiByTraderRes);
        case 4236: return typeof(ProtoJMTWRoiByProviderReq);
        case 4237: return typeof(ProtoJMTWRoiByProviderRes);
        case 4238: return typeof(ProtoJMStrategyProviderSearchReq);
        case 4239: return typeof(ProtoJMStrategyProviderSearchRes);
        case 4240: return typeof(ProtoJMGetAllTimeTWRoiByTraderReq);
        case 4241: return typeof(ProtoJMGetAllTimeTWRoiByTraderRes);
        case 4242: return typeof(ProtoJMGetStrategyProviderReq);
        case 4243: return typeof(ProtoJMGetStrategyProviderRes);
        
        case 4249: return typeof(ProtoJMGetProviderFollowersStatsReq);
        case 4250: return typeof(ProtoJMGetProviderFollowersStatsRes);
        case 4251: return typeof(ProtoJMCreateStrategyProviderReq);
        case 4252: return typeof(ProtoJMCreateStrategyProviderRes);
        case 4253: return typeof(ProtoJMStrategyProviderUpdateEvent);
        case 4289: return typeof(ProtoJMProviderEvent);

        case 4290: return typeof(ProtoJMCreateInviteLinkReq);
        case 4291: return typeof(ProtoJMCreateInviteLinkRes);
        case 4292: return typeof(ProtoJMInviteLinkListReq);
        case 4293: return typeof(ProtoJMInviteLinkListRes);
        case 4294: return typeof(ProtoJMDeleteInviteLinkReq);
        case 4295: return typeof(ProtoJMDeleteInviteLinkRes);
        case 4296: return typeof(ProtoJMMarkInviteLinkReq);
        case 4297: return typeof(ProtoJMMarkInviteLinkRes);
        
        
        case 4319: return typeof(ProtoJMGetPeriodTWRoiByTraderReq);
        case 4320: return typeof(ProtoJMGetPeriodTWRoiByTraderRes);
        
        case 4244: return typeof(ProtoJMSetMirroringEquitySLReq);
        case 4245: return typeof(ProtoJMSetMirroringEquitySLRes);
        // 4246 is an event code placed between the set pair 4244/4245 and the get pair 4247/4248,
        // so an odd code in this run is not always a response.
        case 4246: return typeof(ProtoJMMirroringEquitySLEvent);
        case 4247: return typeof(ProtoJMGetMirroringEquitySLReq);
        case 4248: return typeof(ProtoJMGetMirroringEquitySLRes);

        case 5039: return typeof(ProtoJMManagerGetCollBalanceHistoryReq);
        case 5040: return typeof(ProtoJMManagerGetCollBalanceHistoryRes);
        case 5041: return typeof(ProtoJMManagerLogRecordListReq);
        case 5042: return typeof(ProtoJMManagerLogRecordListRes);
        case 5043: return typeof(ProtoJMManagerLogRecordByIdReq);
        case 5044: return typeof(ProtoJMManagerLogRecordByIdRes);
        case 5045: return typeof(ProtoJMManagerProviderListReq);
        case 5046: return typeof(ProtoJMManagerProviderListRes);

        case 5047: return typeof(ProtoJMManagerDepositInvestmentReq);
        case 5048: return typeof(ProtoJMManagerDepositInvestmentRes);
        case 5049: return typeof(ProtoJMManagerWithdrawInvestmentReq);
        case 5050: return typeof(ProtoJMManagerWithdrawInvestmentRes);
        case 5051: return typeof(ProtoJMManagerStopProviderReq);
        case 5052: return typeof(ProtoJMManagerStopProviderRes);
        case 5053: return typeof(ProtoJMManagerStartProviderReq);
        case 5054: return typeof(ProtoJMManagerStartProviderRes);
        case 5055: return typeof(ProtoJMManagerGetStrategyProviderReq);
        case 5056: return typeof(ProtoJMManagerGetStrategyProviderRes);
        case 5057: return typeof(ProtoJMManagerGetStrategyProviderByLoginReq);
        case 5058: return typeof(ProtoJMManagerGetStrategyProviderByLoginRes);
        case 5059: return typeof(ProtoJMManagerGetFollowerByLoginReq);
        case 5060: return typeof(ProtoJMManagerGetFollowerByLoginRes);
        case 5061: return typeof(ProtoJMAvailableFundsReq);
        case 5062: return typeof(ProtoJMAvailableFundsRes);
        case 5063: return typeof(ProtoJMCollateralReportReq);
        case 5064: return typeof(ProtoJMCollateralReportRes);
        
        case 4321: return typeof(ProtoJMChangeSendOwnStatementReq);
        case 4322: return typeof(ProtoJMChangeSendOwnStatementRes);
        
        case 5065: return typeof(ProtoJMCollateralHistoryReq);
        case 5066: return typeof(ProtoJMCollateralHistoryRes);
        
        case 4323: return typeof(ProtoJMGetFollowersEquityAndAllTimeRoiByCtidReq);
        case 4324: return typeof(ProtoJMGetFollowersEquityAndAllTimeRoiByCtidRes);
        
        case 5067: return typeof(ProtoJMManagerAddStrategyToBlackListReq);
        case 5068: return typeof(ProtoJMManagerAddStrategyToBlackListRes);
        case 5069: return typeof(ProtoJMManagerDeleteStrategyFromBlackListReq);
        case 5070: return typeof(ProtoJMManagerDeleteStrategyFromBlackListRes);
        // 5071 is an event code between the add/delete pairs and the list pair 5072/5073. These
        // three codes resolve to the blacklist event, request and response classes whose
        // PayloadType properties default to the same-named enum members.
        case 5071: return typeof(ProtoJMManagerStrategyBlackListUpdatedEvent);
        case 5072: return typeof(ProtoJMManagerStrategyBlackListReq);
        case 5073: return typeof(ProtoJMManagerStrategyBlackListRes);


        // Returning null, not throwing, is the only signal that a code is unknown, so callers must
        // test for null before using the result.
        default: return null;
      }
    }
  }
}
