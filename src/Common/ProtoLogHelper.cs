namespace Core.Protobuf.Common
{
    /// <summary>
    /// Imported with using static by some messages; every logging call they make is a member of
    /// IProtoLogBuilder, so it holds nothing.
    /// </summary>
    public static class ProtoLogHelper
    {
    }
}
