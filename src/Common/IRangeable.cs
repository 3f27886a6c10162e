namespace Core.Protobuf.Common
{
    /// <summary>
    /// A request over a range, whose ends shared code sets from values of type T.
    /// </summary>
    public interface IRangeable<T>
    {
        void SetFrom(T value);
        void SetTo(T value);
    }
}
