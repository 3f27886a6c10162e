using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The asset class of a symbol.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMAssetType
    {
        FOREX = 1,
    }
}
