/*
 * Book identifiers A and B with explicit values 1 and 2.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoBookType
    {
        BOOK_A = 1,
        BOOK_B = 2
    }
}
