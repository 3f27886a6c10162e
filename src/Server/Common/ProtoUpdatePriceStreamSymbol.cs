/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace Core.Protobuf.Server.Common
{
	public class ProtoUpdatePriceStreamSymbol
	{
	}
}
