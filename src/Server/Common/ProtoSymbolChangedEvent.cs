namespace Core.Protobuf.Server.Common
{
	/// <summary>
	/// Event carrying a changed symbol.
	/// </summary>
	public class ProtoSymbolChangedEvent
	{
		public ProtoSymbol Symbol
		{
			get;
			set;
		}
	}
}
