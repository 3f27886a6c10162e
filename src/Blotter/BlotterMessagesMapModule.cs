/*
 * Maps a numeric blotter payload type read from a message header to the protobuf-net contract
 * class used to read that payload. The one method is the module's whole contract: it casts the
 * number to the blotter payload enum and switches over twelve named values, each returning one
 * request, response or event class. Any other number yields null, so the class holds no state and
 * can be asked about any value in any order.
 */
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
    public class BlotterMessagesMapModule : IProtobufTypesMapModule
    {
        /// <summary>
        /// Returns null rather than throwing for a value it does not know, so every caller must
        /// check the result before using it as a type.
        /// </summary>
        public Type TryGetProtoTypeFor(uint payloadType)
        {
            // The cast itself never fails: a number with no enum name becomes an enum value that
            // matches no case and falls through to default.
            switch ((ProtoBlotterPayloadType)payloadType)
            {
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_REQ:
                    return typeof(ProtoBlotterItemListReq);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_RES:
                    return typeof(ProtoBlotterItemListRes);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_EVENT:
                    return typeof(ProtoBlotterItemEvent);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_REQ:
                    return typeof(ProtoBlotterFilterGetReq);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_GET_RES:
                    return typeof(ProtoBlotterFilterGetRes);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_REQ:
                    return typeof(ProtoBlotterFilterUpdateReq);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_RES:
                    return typeof(ProtoBlotterFilterUpdateRes);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_EVENT:
                    return typeof(ProtoBlotterFilterUpdateEvent);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_REQ:
                    return typeof(ProtoBlotterItemUpdateTimeListReq);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_RES:
                    return typeof(ProtoBlotterItemUpdateTimeListRes);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_REQ:
                    return typeof(ProtoBlotterItemLightByIdReq);
                case ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_RES:
                    return typeof(ProtoBlotterItemLightByIdRes);
                // Reached for every value outside the twelve cases above, including zero unless
                // the enum names it.
                default:
                    return null;
            }
        }
    }
}
