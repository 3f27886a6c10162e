using System.Collections.Generic;

namespace Core.Protobuf.Common
{
    /// <summary>
    /// A list delivered in chunks; HasMore signals that further chunks follow.
    /// </summary>
    public interface IChunkyListResponse<T>
    {
        bool HasMore { get; set; }
        IList<T> GetItems();
    }
}
