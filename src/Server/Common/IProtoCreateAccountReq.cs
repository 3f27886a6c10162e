namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// A request that creates a trader account.
    /// </summary>
    public interface IProtoCreateAccountReq
    {
    }
}
