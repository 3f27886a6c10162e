namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// The error reply to a request that creates a trader account.
    /// </summary>
    public interface ICreateAccountErrorResponse
    {
    }
}
