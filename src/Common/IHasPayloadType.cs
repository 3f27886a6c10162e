namespace Core.Protobuf.Common
{
    /// <summary>
    /// A message's payload type code, the number that frames it in a ProtoMessage and that a map
    /// module turns back into its class.
    /// </summary>
    public interface IHasPayloadType
    {
        uint PayloadType { get; }
    }
}
