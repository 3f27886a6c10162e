namespace Core.Protobuf.Common
{
    /// <summary>
    /// A reply that reports an error by code and description.
    /// </summary>
    public interface IErrorResponse
    {
        string ErrorCode { get; }
        string Description { get; }
    }
}
