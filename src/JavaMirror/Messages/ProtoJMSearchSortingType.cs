using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// How strategy providers found by a search are sorted. ROI_FROM_MAX is the zero member, so an
    /// unset field reads as its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMSearchSortingType
    {
        ROI_FROM_MAX = 0,
    }
}
