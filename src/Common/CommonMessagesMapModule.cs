/*
 * Maps a numeric payload type to the protobuf contract class for the error, heartbeat, ping
 * request or ping response message.
 */
using Core.Protobuf.JavaMirror.Messages;
using System;


namespace Core.Protobuf.Common
{
    public class CommonMessagesMapModule : IProtobufTypesMapModule
    {
        public Type TryGetProtoTypeFor(uint payloadType)
        {
            switch (payloadType)
            {
                case (int)ProtoPayloadType.ERROR_RES: return typeof(ProtoErrorRes);
                case (int)ProtoPayloadType.HEARTBEAT_EVENT: return typeof(ProtoHeartbeatEvent);
                case (int)ProtoPayloadType.PING_REQ: return typeof(ProtoPingReq);
                case (int)ProtoPayloadType.PING_RES: return typeof(ProtoPingRes);
            }
            // Any value not listed yields null instead of an exception, so callers must check the
            // result.
            return null;
        }
    }
}
