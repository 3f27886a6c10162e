namespace Core.Protobuf.Common
{
    /// <summary>
    /// One page of items; NextCursor is null when no further page follows.
    /// </summary>
    public interface IPagedResponse<T>
    {
        long? NextCursor { get; }
    }
}
