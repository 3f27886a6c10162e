namespace Core.Protobuf.Common
{
    /// <summary>
    /// Requests one page: Cursor comes from the previous response's NextCursor, Limit caps the
    /// page size.
    /// </summary>
    public interface IPagedRequest
    {
        long Cursor { get; set; }
        int Limit { get; set; }
    }
}
