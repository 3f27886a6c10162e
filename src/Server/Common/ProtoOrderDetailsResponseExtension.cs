/*
 * Extension method that reads the symbol id from an order details response's snapshot trade data.
 */
namespace Core.Protobuf.Server.Common
{
	public static class ProtoOrderDetailsResponseExtension
	{
		public static long ExtractSymbolId(this ProtoOrderDetailsRes protoOrderDetailsRes)
		{
			return protoOrderDetailsRes.OrderSnapshot.TradeData.SymbolId;
		}
	}
}
