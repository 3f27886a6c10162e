using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// The period of a strategy provider's return on investment. One copy serves the CId and
    /// JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHStrategyPeriodType
    {
        STRATEGY_PROVIDER_PERIOD_ROI_ALL = 1,
    }
}
