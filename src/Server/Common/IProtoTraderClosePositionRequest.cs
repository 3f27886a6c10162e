/*
 * Extends the close-position contract with a CheckTolerance flag and CloseWithPID.
 */
namespace Core.Protobuf.Server.Common
{
    public interface IProtoTraderClosePositionRequest : IProtoClosePositionRequest
    {
        bool CheckTolerance { get; set; }

        long CloseWithPID { get; set; }
    }
}
