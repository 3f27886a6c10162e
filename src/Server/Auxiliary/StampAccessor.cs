/*
 * Returns an object's creation stamp to IStampAccessor callers by calling its own
 * GetCreationStamp.
 */
namespace Core.Protobuf.Server.Auxiliary
{
	public class StampAccessor<TStampable, TStamp> : IStampAccessor<TStampable, TStamp>
		where TStampable : IStampable<TStamp>
	{
		public TStamp GetStamp(TStampable obj)
		{
			return obj.GetCreationStamp();
		}
	}
}
