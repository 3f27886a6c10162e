/*
 * Declares an empty public class in the server protobuf namespace; it has no members.
 */
using System.Collections.Concurrent;
using Core.Protobuf.Server.Extensions;
using Core.Protobuf.Server.Serialization;

namespace Core.Protobuf.Server
{
    public class CommonConnectionProtobufAssemblySatellite
    {
    }
}
