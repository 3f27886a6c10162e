/*
 * Resolves a numeric payload type to the hub cloud message class used to read it. Any number not
 * listed returns null, so the caller can treat it as unmapped.
 */
using System;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  public class HubCloudMessagesMapModule : IProtobufTypesMapModule
  {
    public Type TryGetProtoTypeFor(uint payloadType)
    {
      // Codes 1000001 to 1000012 pair each request with the response on the next number; for
      // example, 1000003 gives ProtoHubCloudCreateReq and 1000004 gives ProtoHubCloudCreateRes.
      // Codes 1100001 to 1100003 give the three events.
      switch (payloadType) {
        case 1000011u:
          return typeof(ProtoHubCloudSearchReq);
        case 1000012u:
          return typeof(ProtoHubCloudSearchRes);
        case 1000009u:
          return typeof(ProtoHubCloudGetAllReq);
        case 1000010u:
          return typeof(ProtoHubCloudGetAllRes);
        case 1000001u:
          return typeof(ProtoHubCloudGetReq);
        case 1000002u:
          return typeof(ProtoHubCloudGetRes);
        case 1000003u:
          return typeof(ProtoHubCloudCreateReq);
        case 1000004u:
          return typeof(ProtoHubCloudCreateRes);
        case 1000005u:
          return typeof(ProtoHubCloudUpdateReq);
        case 1000006u:
          return typeof(ProtoHubCloudUpdateRes);
        case 1000007u:
          return typeof(ProtoHubCloudRemoveReq);
        case 1000008u:
          return typeof(ProtoHubCloudRemoveRes);
        case 1100001u:
          return typeof (ProtoHubCloudCreateEvent);
        case 1100002u:
          return typeof (ProtoHubCloudUpdateEvent);
        case 1100003u:
          return typeof (ProtoHubCloudRemoveEvent);
        default:
          return null;
      }
    }
  }
}
