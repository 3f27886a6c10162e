using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of a strategy provider. PROVIDER_STARTED is the zero member, so an unset field
    /// reads as its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMProviderStatus
    {
        PROVIDER_STARTED = 0,
    }
}
