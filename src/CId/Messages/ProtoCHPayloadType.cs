/*
 * Assigns fixed integer codes to the message types of a request/response protocol, and the enum is
 * marked for protobuf-net so a field of this type travels as its number. Most operations use a
 * pair whose response code is the request code plus one, such as 1000 and 1001 for CH_CREATE_CTID.
 * Members ending in EVENT take a single code with no reply. Codes cluster in bands near 1000,
 * 1500, 1900, 2000, 3000 and 6000, but the source is not kept in numeric order, so only the
 * assigned number identifies a message. Members marked obsolete still hold their numbers.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Because protobuf-net writes these enum values as integers, renaming a member leaves encoded
    /// messages readable. Changing a number breaks agreement with any peer that still uses the old
    /// one.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHPayloadType
    {
        /// <summary>
        /// In this block the request holds the even number and the response the odd one. No member
        /// anywhere in the enum uses the gap from 1018 to 1029. Still, check the whole enum before
        /// taking a number, because blocks further down are placed out of numeric order.
        /// </summary>
        CH_CREATE_CTID_REQ = 1000,
        CH_CREATE_CTID_RES = 1001,
        CH_AUTH_CTID_REQ = 1002,
        CH_AUTH_CTID_RES = 1003,
        CH_CHECK_EMAIL_REQ = 1004,
        CH_CHECK_EMAIL_RES = 1005,
        CH_CHECK_NICKNAME_REQ = 1006,
        CH_CHECK_NICKNAME_RES = 1007,
        CH_CTID_TRADER_ACCOUNT_LIST_REQ = 1008,
        CH_CTID_TRADER_ACCOUNT_LIST_RES = 1009,
        CH_LINK_TRADER_ACCOUNT_REQ = 1010,
        CH_LINK_TRADER_ACCOUNT_RES = 1011,
        CH_UNLINK_TRADER_ACCOUNT_REQ = 1012,
        CH_UNLINK_TRADER_ACCOUNT_RES = 1013,
        CH_GET_PREFERENCE_REQ = 1014,
        CH_GET_PREFERENCE_RES = 1015,
        CH_STORE_PREFERENCE_REQ = 1016,
        CH_STORE_PREFERENCE_RES = 1017,
        CH_GET_PREFERENCE_NAMES_REQ = 1030,
        CH_GET_PREFERENCE_NAMES_RES = 1031,

        /// <summary>
        /// System.Obsolete without a message only makes the compiler warn where the member is
        /// referenced. The member and its value remain, which keeps 1032 to 1037 from being reused
        /// for a new message type that older peers would read as the old one.
        /// </summary>
        [System.Obsolete]
        CH_UPDATE_NOTIFICATION_SUBSCRIPTION_REQ = 1032,
        [System.Obsolete]
        CH_UPDATE_NOTIFICATION_SUBSCRIPTION_RES = 1033,
        [System.Obsolete]
        CH_SUBSCRIBE_NOTIFICATION_REQ = 1034,
        [System.Obsolete]
        CH_SUBSCRIBE_NOTIFICATION_RES = 1035,
        [System.Obsolete]
        CH_UNSUBSCRIBE_NOTIFICATION_REQ = 1036,
        [System.Obsolete]
        CH_UNSUBSCRIBE_NOTIFICATION_RES = 1037,

        /// <summary>
        /// These codes follow the obsolete block. No member uses 1040, 1041, 1044 or 1045.
        /// </summary>
        CH_AUTH_CTID_FACEBOOK_REQ = 1038,
        CH_AUTH_CTID_FACEBOOK_RES = 1039,

        /// <summary>
        /// Obsolete codes are scattered between live blocks rather than kept in one range; 1147 and
        /// 2015 to 2018 further down are more of them.
        /// </summary>
        [System.Obsolete]
        CH_NOTIFICATION_SUBSCRIPTION_LIST_REQ = 1042,
        [System.Obsolete]
        CH_NOTIFICATION_SUBSCRIPTION_LIST_RES = 1043,

        CH_CONFIRM_CTID_REQ = 1046,
        CH_CONFIRM_CTID_RES = 1047,
        CH_RESEND_CTID_CONFIRMATION_CODE_REQ = 1048,
        CH_RESEND_CTID_CONFIRMATION_CODE_RES = 1049,
        CH_CREATE_CTID_FACEBOOK_REQ = 1050,
        CH_CREATE_CTID_FACEBOOK_RES = 1051,
        
        CH_CONFIRM_RESET_CTID_PASSWORD_REQ = 1052,
        CH_CONFIRM_RESET_CTID_PASSWORD_RES = 1053,
        CH_CHANGE_CTID_PASSWORD_REQ = 1054,
        CH_CHANGE_CTID_PASSWORD_RES = 1055,

	    /// <summary>
	    /// The jump from 1055 to 1074 leaves 1056 to 1073 unused by any member.
	    /// </summary>
	    CH_UPDATE_CTID_AVATAR_REQ = 1074,
	    CH_UPDATE_CTID_AVATAR_RES = 1075,
        
        CH_CREATE_DEMO_TRADER_ACCOUNT_REQ = 1076,
        CH_CREATE_DEMO_TRADER_ACCOUNT_RES = 1077,

        CH_TRADER_ACCOUNT_UPDATE_EVENT = 1080,

        /// <summary>
        /// 1188 and 1189 are declared here but fall numerically between 1187 and 1190 further down.
        /// Moving members in the source changes nothing on the wire as long as every number is
        /// kept.
        /// </summary>
        CH_CTID_SEND_CONFIRMATION_EMAIL_REQ = 1188,
        CH_CTID_SEND_CONFIRMATION_EMAIL_RES = 1189,

        CH_SUBMIT_FEEDBACK_REQ = 1090,
        CH_SUBMIT_FEEDBACK_RES = 1091,

        CH_DELETE_PREFERENCE_REQ = 1097,
        CH_DELETE_PREFERENCE_RES = 1098,

        CH_PREFERENCE_UPDATE_EVENT = 1099,

        CH_AUTH_CTID_GOOGLE_REQ = 1106,
        CH_AUTH_CTID_GOOGLE_RES = 1107,
        CH_CREATE_CTID_GOOGLE_REQ = 1108,
        CH_CREATE_CTID_GOOGLE_RES = 1109,

        CH_SERVER_INFO_REQ = 1124,
        CH_SERVER_INFO_RES = 1125,
        CH_GET_SESSION_ID_REQ = 1126,
        CH_GET_SESSION_ID_RES = 1127,

        CH_CTID_TOKEN_AUTH_REQ = 1128,
        CH_CTID_TOKEN_AUTH_RES = 1129,

        /// <summary>
        /// Like the other EVENT members, 1130 has no response code. The next pair starts at 1133,
        /// leaving 1131 and 1132 unused.
        /// </summary>
        CH_CTID_AUTH_EVENT = 1130,

        CH_APPEND_PREFERENCE_REQ = 1133,
        CH_APPEND_PREFERENCE_RES = 1134,

        CH_CTID_UPDATE_EVENT = 1135,

	    CH_ADD_PREFERENCE_LIST_ENTRY_REQ = 1136,
	    CH_ADD_PREFERENCE_LIST_ENTRY_RES = 1137,

	    CH_GET_PREFERENCE_LIST_ENTRY_REQ = 1138,
	    CH_GET_PREFERENCE_LIST_ENTRY_RES = 1139,

	    CH_GET_PREFERENCE_LIST_ENTRIES_REQ = 1140,
	    CH_GET_PREFERENCE_LIST_ENTRIES_RES = 1141,

	    CH_GET_PREFERENCE_LIST_ENTRIES_IDS_REQ = 1142,
	    CH_GET_PREFERENCE_LIST_ENTRIES_IDS_RES = 1143,
	    
	    CH_PREFERENCE_LIST_UPDATE_EVENT = 1144,

        CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_REQ = 1145,
        CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_RES = 1146,
        
        /// <summary>
        /// This obsolete event keeps 1147 reserved between the auth-token pair at 1145/1146 and the
        /// referral-list pair at 1148/1149.
        /// </summary>
        [System.Obsolete]
        CH_NOTIFICATION_SUBSCRIPTION_UPDATE_EVENT = 1147,
        
        CH_GET_IB_CTID_REFERRAL_LIST_REQ = 1148,
        CH_GET_IB_CTID_REFERRAL_LIST_RES = 1149, 
        
        CH_REVOKE_CTID_AUTH_TOKEN_REQ = 1150,     
        CH_REVOKE_CTID_AUTH_TOKEN_RES = 1151,
        
        CH_SUBSCRIBE_MARKET_SENTIMENT_REQ = 1152,     
        CH_SUBSCRIBE_MARKET_SENTIMENT_RES = 1153,
        
        CH_UNSUBSCRIBE_MARKET_SENTIMENT_REQ = 1154,     
        CH_UNSUBSCRIBE_MARKET_SENTIMENT_RES = 1155,
        CH_MARKET_SENTIMENT_EVENT = 1156,
        
        CH_MARKET_SENTIMENT_HISTORY_REQ = 1157,     
        CH_MARKET_SENTIMENT_HISTORY_RES = 1158,
        
        /// <summary>
        /// 1159 to 1162 are unused; this pair takes 1163 and 1164.
        /// </summary>
        CH_SEND_WIRE_TRANSFER_DETAILS_REQ = 1163,
        CH_SEND_WIRE_TRANSFER_DETAILS_RES = 1164,

        CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_REQ = 1165,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_RES = 1166,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_REQ = 1167,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_RES = 1168,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_REQ = 1169,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_HISTORY_LIST_RES = 1170,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_REQ = 1171,
        CH_CTID_TRADER_ACCOUNT_TRANSACTION_RES = 1172,

        CH_CTID_TOKEN_IS_NOT_AUTHENTICATED_EVENT = 1173,
        
        CH_GEO_IP_COUNTRY_REQ = 1174,
        CH_GEO_IP_COUNTRY_RES = 1175,
        
        /// <summary>
        /// 1176 to 1179 are unused here, and so are 1184 and 1185 below.
        /// </summary>
        CH_SEND_EMAIL_TO_CTID_REQ = 1180,
        CH_SEND_EMAIL_TO_CTID_RES = 1181,
        
        CH_SOCIAL_AUTH_CTID_REQ = 1182,
        CH_SOCIAL_AUTH_CTID_RES = 1183,
        
        CH_CHANGE_TRADER_PASSWORD_REQ = 1186,
        CH_CHANGE_TRADER_PASSWORD_RES = 1187,
        
        /// <summary>
        /// From 1190 members use the CID_ prefix instead of CH_, but both prefixes share one
        /// numeric space. CH_ reappears at 1500 and 6002, and CID_ appears at 2028 and 6000, so the
        /// prefix does not tell which band a code belongs to.
        /// </summary>
        CID_CTID_KYC_UPDATE_USER_REQ = 1190,
        CID_CTID_KYC_UPDATE_USER_RES = 1191,
        CID_CTID_KYC_UPDATE_BROKER_REQ = 1192,
        CID_CTID_KYC_UPDATE_BROKER_RES = 1193,
        CID_CTID_GET_KYC_USER_REQ = 1194,
        CID_CTID_GET_KYC_USER_RES = 1195,
        CID_CTID_GET_KYC_BROKER_REQ = 1196,
        CID_CTID_GET_KYC_BROKER_RES = 1197,
        /// <summary>
        /// The single event at 1198 shifts the pattern, so from 1199 requests take odd numbers and
        /// responses even ones. Even/odd parity is therefore not a rule to rely on when reading or
        /// adding codes.
        /// </summary>
        CID_CTID_KYC_UPDATE_EVENT = 1198,
        CID_CTID_SUBMIT_KYC_REQ = 1199,
        CID_CTID_SUBMIT_KYC_RES = 1200,

        CID_CTID_KYC_DOCUMENT_UPLOAD_USER_REQ = 1201,
        CID_CTID_KYC_DOCUMENT_UPLOAD_USER_RES = 1202,
        CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_REQ = 1203,
        CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_RES = 1204,
        CID_CTID_KYC_DOCUMENT_UPDATE_REQ = 1205,
        CID_CTID_KYC_DOCUMENT_UPDATE_RES = 1206,
        
        CID_CTID_KYC_DOWNLOAD_DOCUMENT_REQ = 1207,
        CID_CTID_KYC_DOWNLOAD_DOCUMENT_RES = 1208,

        CID_CTID_KYC_DOCUMENT_DELETE_REQ = 1209,
        CID_CTID_KYC_DOCUMENT_DELETE_RES = 1210,
        CID_CTID_KYC_DOCUMENT_SKIP_REQ = 1211,
        CID_CTID_KYC_DOCUMENT_SKIP_RES = 1212,

        CID_CHANGE_CTID_PROFILE_REQ = 1213,
        CID_CHANGE_CTID_PROFILE_RES = 1214,
        
        CID_SEND_MESSAGE_TO_BROKER_REQ = 1215,
        CID_SEND_MESSAGE_TO_BROKER_RES = 1216,
        /// <summary>
        /// 1217 and 1218 are unused. The message event at 1219 sits between the send pair and the
        /// history pair.
        /// </summary>
        CID_NEW_MESSAGE_EVENT = 1219,
        CID_GET_MESSAGE_HISTORY_REQ = 1220,
        CID_GET_MESSAGE_HISTORY_RES = 1221,
        CID_SET_MESSAGE_READ_REQ = 1222,
        CID_SET_MESSAGE_READ_RES = 1223,
        
        CID_GET_ONETIME_AUTH_TOKEN_REQ = 1224,
        CID_GET_ONETIME_AUTH_TOKEN_RES = 1225,

        CID_CREATE_REFERRAL_REQ = 1226,
        CID_CREATE_REFERRAL_RES = 1227,

        CID_KILL_SESSION_REQ = 1228,
        CID_KILL_SESSION_RES = 1229,

        CID_ALLOWED_APPLICATION_VERSION_REQ = 1230,
        CID_ALLOWED_APPLICATION_VERSION_RES = 1231,

        CID_SEND_MARKETING_NEWS_LETTER_REQ = 1232,
        CID_SEND_MARKETING_NEWS_LETTER_RES = 1233,

        CID_GET_CALENDAR_REQ = 1234,
        CID_GET_CALENDAR_RES = 1235,
        
        // Manager gui settings
        CID_MANAGER_UPDATE_GUI_SETTINGS_REQ = 1236,
        CID_MANAGER_UPDATE_GUI_SETTINGS_RES = 1237,
        CID_MANAGER_GUI_SETTINGS_REQ = 1238,
        CID_MANAGER_GUI_SETTINGS_RES = 1239,
        
        // Region gui settings
        CID_MANAGER_CREATE_REGION_GUI_SETTINGS_REQ = 1240,
        CID_MANAGER_CREATE_REGION_GUI_SETTINGS_RES = 1241,
        CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_REQ = 1242,
        CID_MANAGER_UPDATE_REGION_GUI_SETTINGS_RES = 1243,
        CID_MANAGER_DELETE_REGION_GUI_SETTINGS_REQ = 1244,
        CID_MANAGER_DELETE_REGION_GUI_SETTINGS_RES = 1245,
        CID_MANAGER_REGION_GUI_SETTINGS_LIST_REQ = 1246,
        CID_MANAGER_REGION_GUI_SETTINGS_LIST_RES = 1247,
        /// <summary>
        /// The block ends with an event at 1248, so the next pair starts at 1249 with an odd
        /// request and an even response.
        /// </summary>
        CID_MANAGER_REGION_GUI_SETTINGS_EVENT = 1248,
        
        // Create trading account from CID WEB
        CID_CREATE_TRADER_ACCOUNT_REQ = 1249,
        CID_CREATE_TRADER_ACCOUNT_RES = 1250,
  
        CID_GET_AUTO_CHART_LIST_REQ = 1251,
        CID_GET_AUTO_CHART_LIST_RES = 1252,
        
        CID_GET_AUTO_CHART_ACTUAL_LIST_REQ = 1253,
        CID_GET_AUTO_CHART_ACTUAL_LIST_RES = 1254,
        
        // ClientID Messages that sends event each ctid for one ctid  (like preferences do by now)
        CID_UPDATE_GUI_SETTINGS_EVENT = 1255,

        CID_GET_TRADING_CENTRAL_REQ = 1256,
        CID_GET_TRADING_CENTRAL_RES = 1257,
        CID_GET_DEFAULT_GUI_SETTINGS_REQ = 1258,
        CID_GET_DEFAULT_GUI_SETTINGS_RES = 1259,
        CID_CHANGE_USER_REGION_EVENT = 1260,
        CID_GET_ONETIME_DATATOKEN_REQ = 1261,
        CID_GET_ONETIME_DATATOKEN_RES = 1262,
        CID_GET_COUNTRY_LIST_REQ = 1263,
        CID_GET_COUNTRY_LIST_RES = 1264,
        /// <summary>
        /// 1265 and 1266 look free here, but they belong to CID_MANAGER_CHANGE_CTID_TRADER_ACC near
        /// the end of the enum, so this pair starts at 1267.
        /// </summary>
        CID_HIDE_CTID_TRADER_ACCOUNT_REQ = 1267,
        CID_HIDE_CTID_TRADER_ACCOUNT_RES = 1268,
        CID_MANAGER_MESSAGE_READ_EVENT = 1269,
        CID_GET_FXSTREET_DATA_REQ = 1270,
        CID_GET_FXSTREET_DATA_RES = 1271,
        CID_SET_CTID_TRADER_ACCOUNT_NAME_REQ = 1272,
        CID_SET_CTID_TRADER_ACCOUNT_NAME_RES = 1273,
        
        CID_GET_FXSTREETNEWS_DATA_REQ = 1274,
        CID_GET_FXSTREETNEWS_DATA_RES = 1275,
        CID_GET_FXSTREETNEWS_LIST_REQ = 1276,
        CID_GET_FXSTREETNEWS_LIST_RES = 1277,
        CID_GET_FXSTREETNEWS_BY_ID_REQ = 1278,
        CID_GET_FXSTREETNEWS_BY_ID_RES = 1279,
        CID_GET_BBSP_REQ = 1280,
        CID_GET_BBSP_RES = 1281,
        
        CID_CREATE_INAPP_ONETIME_TOKEN_REQ = 1282,
        CID_CREATE_INAPP_ONETIME_TOKEN_RES = 1283,
        CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_REQ = 1284,
        CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_RES = 1285,
        CID_BROKER_TOKEN_AUTHCTID_REQ = 1286,
        CID_BROKER_TOKEN_AUTHCTID_RES = 1287,
        CID_IN_APP_RULES_CHANGED_EVENT = 1288,
        CID_GET_IN_APP_RIBBON_REQ = 1289,
        CID_GET_IN_APP_RIBBON_RES = 1290,
        CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_REQ = 1291,
        CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_RES = 1292,
        
        CID_GET_BROKER_PARTNER_ID_REQ = 1293,
        CID_GET_BROKER_PARTNER_ID_RES = 1294,
        
        CID_GET_BROKER_NAMES_REQ = 1295,
        CID_GET_BROKER_NAMES_RES = 1296,
        
        CID_NEW_BROKER_NAME_EVENT = 1297,
        
        CID_PARTNER_ID_BY_NICKNAME_REQ = 1298,
        CID_PARTNER_ID_BY_NICKNAME_RES = 1299,

        // notifications
        CH_NOTIFICATIONS_LIST_REQ = 1500,
        /// <summary>
        /// The 1500 band follows 1299, and no member uses 1300 to 1499.
        /// </summary>
        CH_NOTIFICATIONS_LIST_RES = 1501,

        CH_UPDATE_NOTIFICATION_REQ = 1502,
        CH_UPDATE_NOTIFICATION_RES = 1503,

        CH_CRUD_MARGIN_CALL_REQ = 1504,
        CH_CRUD_MARGIN_CALL_RES = 1505,

        CH_CRUD_PRICE_ALERT_REQ = 1506,
        CH_CRUD_PRICE_ALERT_RES = 1507,

        /// <summary>
        /// Three consecutive events take 1508 to 1510, so the following pair starts at 1511 with an
        /// odd request and an even response.
        /// </summary>
        CH_NOTIFICATION_UPDATE_EVENT = 1508,
        CH_PRICE_ALERT_UPDATE_EVENT = 1509,
        CH_MARGIN_CALL_UPDATE_EVENT = 1510,

        CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ = 1511,
        CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES = 1512,

        CID_LOG_RECORD_LIST_REQ = 1513,
        CID_LOG_RECORD_LIST_RES = 1514,

        CID_LOG_RECORD_BY_ID_REQ = 1515,
        CID_LOG_RECORD_BY_ID_RES = 1516,
        
        CID_START_FILE_UPLOAD_REQ = 1517,
        CID_START_FILE_UPLOAD_RES = 1518,
        
        CID_FILE_UPLOAD_REQ = 1519,
        CID_FILE_UPLOAD_RES = 1520,
        
        CID_FILE_LOAD_REQ = 1521,
        CID_FILE_LOAD_RES = 1522,
        
        CID_FILE_LOAD_EVENT = 1523,
        
        CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ = 1524,
        CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES = 1525,

        // ELRONEX
        CH_ELRONEX_AUTH_CTID_REQ = 1900,
        /// <summary>
        /// This band occupies 1900 to 1910, and no member uses 1526 to 1899.
        /// </summary>
        CH_ELRONEX_AUTH_CTID_RES = 1901,
        
        CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_REQ = 1902,
        CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_RES = 1903,
        
        CH_ELRONEX_GET_ONE_TIME_TOKEN_REQ = 1904,
        CH_ELRONEX_GET_ONE_TIME_TOKEN_RES = 1905,
        
        CH_ELRONEX_CHANGE_CTID_PASSWORD_REQ = 1906,
        CH_ELRONEX_CHANGE_CTID_PASSWORD_RES = 1907,
        
        CH_ELRONEX_FORGOT_CTID_PASSWORD_REQ = 1908,
        CH_ELRONEX_FORGOT_CTID_PASSWORD_RES = 1909,
        
        CH_ELRONEX_TOKEN_AUTH_REQ = 1910,
        
        // VELDARIX from 3000
        CH_VELDARIX_GET_ONE_TIME_TOKEN_REQ = 3000,
        /// <summary>
        /// The 3000 band is declared before the 2000 band. Declaration order has no effect on
        /// values, and no member uses 3007 or above in this band.
        /// </summary>
        CH_VELDARIX_GET_ONE_TIME_TOKEN_RES = 3001,
        
        CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_REQ = 3002,
        CH_VELDARIX_SEND_REGISTRATION_AND_QUESTIONNAIRE_RES = 3003,
        
        CH_VELDARIX_CREATE_TRADER_ACCOUNT_REQ = 3004,
        CH_VELDARIX_CREATE_TRADER_ACCOUNT_RES = 3005,

        CH_VELDARIX_PROFILE_UPDATE_EVENT = 3006,
        
        // MANAGER MESSAGING SDK FROM 2000
        CH_MANAGER_TOKEN_AUTH_REQ = 2000,
        /// <summary>
        /// No member uses 2002 to 2009.
        /// </summary>
        CH_MANAGER_TOKEN_AUTH_RES = 2001,
        
        CH_MANAGER_CREATE_CTID_REQ = 2010,
        CH_MANAGER_CREATE_CTID_RES = 2011,
        
        CH_MANAGER_LINK_TRADER_ACCOUNT_REQ = 2012,
        CH_MANAGER_LINK_TRADER_ACCOUNT_RES = 2013,

        CH_MANAGER_TRADER_ACCOUNT_LINKED_EVENT = 2014,
        
        /// <summary>
        /// These obsolete pairs keep 2015 to 2018 reserved. No member uses 2019 to 2022 or 2025 to
        /// 2026.
        /// </summary>
        [System.Obsolete]
        CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_REQ = 2015,
        [System.Obsolete]
        CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_RES = 2016,
        
        [System.Obsolete]
        CH_MANAGER_GET_CTID_LIST_REQ = 2017,
        [System.Obsolete]
        CH_MANAGER_GET_CTID_LIST_RES = 2018,

        CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_REQ = 2023,
        CH_MANAGER_GET_CTID_BY_TRADER_LOGIN_RES = 2024,
        
        CH_MANAGER_TRADER_ACCOUNT_UNLINKED_EVENT = 2027,

        CID_MANAGER_GET_MESSAGE_HISTORY_OF_USER_REQ = 2028,
        CID_MANAGER_GET_MESSAGE_HISTORY_OF_USER_RES = 2029,
        CID_MANAGER_SEND_MESSAGE_TO_USER_REQ = 2030,
        CID_MANAGER_SEND_MESSAGE_TO_USER_RES = 2031,
        CID_MANAGER_SET_MESSAGE_READ_REQ = 2032,
        CID_MANAGER_SET_MESSAGE_READ_RES = 2033,
        CID_MANAGER_COUNT_UNREAD_MESSAGE_REQ = 2034,
        CID_MANAGER_COUNT_UNREAD_MESSAGE_RES = 2035,
        
        CID_MANAGER_CTID_LIST_REQ = 2036,
        CID_MANAGER_CTID_LIST_RES = 2037,
        
        CID_MANAGER_CTID_PER_PLANT_UPDATE_REQ = 2038,
        CID_MANAGER_CTID_PER_PLANT_UPDATE_RES = 2039,

        /// <summary>
        /// The internal event and the plain event are separate codes, 2040 and 2041. A receiver
        /// switching on this enum treats them as different message types.
        /// </summary>
        CID_MANAGER_CTID_PER_PLANT_UPDATE_INTERNAL_EVENT = 2040,

        CID_MANAGER_CTID_PER_PLANT_UPDATE_EVENT = 2041,

        CID_MANAGER_EXPIRY_DOCUMENT_LIST_REQ = 2042,
        CID_MANAGER_EXPIRY_DOCUMENT_LIST_RES = 2043,
        CID_MANAGER_UPDATE_USER_COMMENT_REQ = 2044,
        CID_MANAGER_UPDATE_USER_COMMENT_RES = 2045,
        CID_MANAGER_USER_COMMENT_LIST_REQ = 2046,
        CID_MANAGER_USER_COMMENT_LIST_RES = 2047,
        
        /// <summary>
        /// 2051 has no request member at 2050. The codes 2049 and 2050 belong to the
        /// anonymous-history pair declared in the 6000 section below.
        /// </summary>
        CID_GUI_SETTINGS_RES = 2051,
        
        CID_MANAGER_GET_ENV_WITH_ACCOUNT_REQ = 2052,
        CID_MANAGER_GET_ENV_WITH_ACCOUNT_RES = 2053,
        
        CID_MANAGER_REFERRAL_LIST_REQ = 2054,
        CID_MANAGER_REFERRAL_LIST_RES = 2055,
        CID_MANAGER_UPDATE_REFERRAL_REQ = 2056,
        CID_MANAGER_UPDATE_REFERRAL_RES = 2057,
        
        CID_MANAGER_OPENAPI_APP_LIST_REQ = 2058,
        CID_MANAGER_OPENAPI_APP_LIST_RES = 2059,
        
        /// <summary>
        /// No member uses 2060 or 2061.
        /// </summary>
        CID_MANAGER_MESSAGES_INFO_REQ = 2062,
        CID_MANAGER_MESSAGES_INFO_RES = 2063,
        CID_MANAGER_CTID_NOTIFICATIONS_LIST_REQ = 2064,
        CID_MANAGER_CTID_NOTIFICATIONS_LIST_RES = 2065,
        CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_REQ = 2066,
        CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_RES = 2067,
        CID_FULL_CTID_EVENT = 2068,
        CID_MANAGER_GET_CTID_USER_DATA_LIST_REQ = 2069,
        CID_MANAGER_GET_CTID_USER_DATA_LIST_RES = 2070,
        CID_MANAGER_SEND_BLOTTER_MESSAGE_REQ = 2071,
        CID_MANAGER_SEND_BLOTTER_MESSAGE_RES = 2072,
        
        // attribute one user from given integration
	    CID_ATTRIBUTE_CTID_REQ = 6000,
	    /// <summary>
	    /// The 6000 band begins here, and no member uses 2073 to 2999 or 3007 to 5999.
	    /// </summary>
	    CID_ATTRIBUTE_CTID_RES = 6001,
        
        // manager crud hook config
        CH_MANAGER_CRUD_HOOK_REQ = 6002,
        CH_MANAGER_CRUD_HOOK_RES = 6003,
	    /// <summary>
	    /// Hook changes have two codes, 6004 and 6005, one of them named internal. They are
	    /// distinct values, so a handler for one does not receive the other.
	    /// </summary>
	    CH_MANAGER_HOOK_CHANGED_EVENT = 6004,
        CH_MANAGER_INTERNAL_HOOK_CHANGED_EVENT = 6005,
        CH_MANAGER_HOOK_LIST_REQ = 6006,
        CH_MANAGER_HOOK_LIST_RES = 6007,
        
        // get anonymous one clientID messages
        CID_MANAGER_GET_ANONYM_HISTORY_REQ = 2049,
        /// <summary>
        /// 2049 and 2050 are declared here among 6000-range codes. They fill the slot just before
        /// CID_GUI_SETTINGS_RES at 2051.
        /// </summary>
        CID_MANAGER_GET_ANONYM_HISTORY_RES = 2050,
        
        // Marketing Link Management
        CH_MANAGER_MARKETING_LINK_CREATE_REQ = 6008,
        CH_MANAGER_MARKETING_LINK_CREATE_RES = 6009,
        /// <summary>
        /// The created event at 6010 sits between the create response and the by-id request. As a
        /// result, requests in this block move from even (6008) to odd (6011).
        /// </summary>
        CH_MANAGER_MARKETING_LINK_CREATED_EVENT = 6010,
        CH_MANAGER_MARKETING_LINK_BY_ID_REQ = 6011,
        CH_MANAGER_MARKETING_LINK_BY_ID_RES = 6012,
        CH_MANAGER_MARKETING_LINK_LIST_REQ = 6013,
        CH_MANAGER_MARKETING_LINK_LIST_RES = 6014,
        
        // Funnel stuff
        CH_MANAGER_CRUD_FUNNEL_REQ = 6015,
        CH_MANAGER_CRUD_FUNNEL_RES = 6016,
        CH_MANAGER_FUNNEL_CHANGED_EVENT = 6017,
        CH_MANAGER_INTERNAL_FUNNEL_CHANGED_EVENT = 6018,
        CH_MANAGER_FUNNEL_LIST_REQ = 6019,
        CH_MANAGER_FUNNEL_LIST_RES = 6020,
        
        CID_MANAGER_MARKETING_CTID_LIST_REQ = 6021,
        CID_MANAGER_MARKETING_CTID_LIST_RES = 6022,
        CID_GET_ACCOUNT_HOOK_REQ = 6023,
        CID_GET_ACCOUNT_HOOK_RES = 6024,
        CID_MANAGER_GET_CTID_HOOK_REQ = 6025,
        CID_MANAGER_GET_CTID_HOOK_RES = 6026,
        CID_MANAGER_MARKETING_GET_LINK_CLICKS_REQ = 6027,
        CID_MANAGER_MARKETING_GET_LINK_CLICKS_RES = 6028,
        CID_MANAGER_MARKETING_LINK_DEACTIVATE_REQ = 6029,
        CID_MANAGER_MARKETING_LINK_DEACTIVATE_RES = 6030,
        CID_MANAGER_MARKETING_LINK_DEACTIVATED_EVENT = 6031,
        CID_MANAGER_MARKETING_ATTRIBUTE_CTID_EVENT = 6032,
	    CID_MANAGER_USER_COMMENT_EVENT = 6033,
        CID_MANAGER_GET_CTID_REGION_LIST_REQ = 6034,
        CID_MANAGER_GET_CTID_REGION_LIST_RES = 6035,
        
        CID_MANAGER_DELETE_CTID_REQ = 6036,
        CID_MANAGER_DELETE_CTID_RES = 6037,
        
        /// <summary>
        /// No member uses 6038 to 6051; the enum resumes at 6052.
        /// </summary>
        CID_GET_GUI_SETTINGS_REQ = 6052,
        CID_GET_GUI_SETTINGS_RES = 6053,
        
        CID_GUI_SETTINGS_VERSION_REQ = 6054,
        CID_GUI_SETTINGS_VERSION_RES = 6055,
        
        CID_AGREEMENT_CONFIRMATION_REQ = 6056,
        CID_AGREEMENT_CONFIRMATION_RES = 6057,
        CID_AGREEMENT_CONFIRMATION_LIST_REQ = 6058,
        CID_AGREEMENT_CONFIRMATION_LIST_RES = 6059,
        
        CID_MANAGER_CHANGE_USER_REGION_REQ = 6060,
        CID_MANAGER_CHANGE_USER_REGION_RES = 6061,
        
        CID_MANAGER_UPDATE_REFERRAL_EVENT = 6062,
        
        // file upload
        CID_MANAGER_START_FILE_UPLOAD_REQ = 6063,
        CID_MANAGER_START_FILE_UPLOAD_RES = 6064,
        CID_MANAGER_FILE_UPLOAD_REQ = 6065,
        CID_MANAGER_FILE_UPLOAD_RES = 6066,
        CID_MANAGER_FILE_DOWNLOAD_REQ = 6067,
        CID_MANAGER_FILE_DOWNLOAD_RES = 6068,
        
        /// <summary>
        /// 1265 and 1266 are declared here, far from their numeric neighbours 1264 and 1267. Search
        /// the full enum before assigning a number, because a gap seen in one block may be filled
        /// elsewhere.
        /// </summary>
        CID_MANAGER_CHANGE_CTID_TRADER_ACC_REQ = 1265,
        CID_MANAGER_CHANGE_CTID_TRADER_ACC_RES = 1266,

        // Chat management
        CID_MANAGER_DELETE_CHAT_HISTORY_REQ = 6069,
        CID_MANAGER_DELETE_CHAT_HISTORY_RES = 6070,
        CID_MANAGER_DELETE_MESSAGE_REQ = 6071,
        CID_MANAGER_DELETE_MESSAGE_RES = 6072,
        
        // password reset
        CID_RESET_CTID_PASSWORD_REQ = 6073,
        CID_RESET_CTID_PASSWORD_RES = 6074,

        // cid info messages
        MANAGER_CID_LIGHT_CID_REQ = 6075,
        MANAGER_CID_LIGHT_CID_RES = 6076,

        // cid full info messages
        MANAGER_CID_FULL_CID_REQ = 6077,
        MANAGER_CID_FULL_CID_RES = 6078,
        
        // account shared access messages
        CH_SHARE_ACCOUNT_ACCESS_REQ = 6079,
        CH_SHARE_ACCOUNT_ACCESS_RES = 6080,
        CH_REVOKE_SHARED_ACCOUNT_ACCESS_REQ = 6081,
        CH_REVOKE_SHARED_ACCOUNT_ACCESS_RES = 6082,

        // Notification service pipeline
        CID_MANAGER_SEND_PUSH_REQ = 6083,
        CID_MANAGER_SEND_PUSH_RES = 6084,

        CID_MANAGER_GET_SHORT_BROKER_TITLE_REQ = 6085,
        CID_MANAGER_GET_SHORT_BROKER_TITLE_RES = 6086,

        CID_GET_SHORT_BROKER_TITLE_REQ = 6087,
        CID_GET_SHORT_BROKER_TITLE_RES = 6088,

        CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_REQ = 6089,
        CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_RES = 6090,
        CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_EVENT = 6091,

        CID_MANAGER_AWS_CREDENTIALS_REQ = 6092,
        /// <summary>
        /// 6093 is the highest code in the enum. This last member has no trailing comma, so
        /// appending a member means adding one here.
        /// </summary>
        CID_MANAGER_AWS_CREDENTIALS_RES = 6093
    }
}
