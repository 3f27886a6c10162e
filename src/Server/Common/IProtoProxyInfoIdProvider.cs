/*
 * Looks up numeric ids for proxy id strings; only TryGetId's result is nullable.
 */
namespace Core.Protobuf.Server.Common
{
    public interface IProtoProxyInfoIdProvider
    {
        long GetIdOrGenerateNew(string proxyId);

        long? TryGetId(string proxyId);
    }
}
