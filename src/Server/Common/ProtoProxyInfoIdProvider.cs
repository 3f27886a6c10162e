/*
 * Instance wrapper over the static proxy id generator, so every provider shares one id table.
 */
namespace Core.Protobuf.Server.Common
{
	public class ProtoProxyInfoIdProvider : IProtoProxyInfoIdProvider
	{
		public long GetIdOrGenerateNew(string proxyId)
		{
			return ProtoProxyInfoIdGenerator.GetIdOrGenerateNew(proxyId);
		}

		public long? TryGetId(string proxyId)
		{
			return ProtoProxyInfoIdGenerator.TryGetId(proxyId);
		}
	}
}
