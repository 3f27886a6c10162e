/*
 * Exposes the result code carried by a trader authentication error response.
 */
namespace Core.Protobuf.Server.Common
{
    public interface IProtoTraderAuthErrorResponse
    {
        ProtoResultCode ErrorCode { get; }
    }
}
