/*
 * Book request selector for all books, book A or book B, numbered 1 to 3.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoBookRequestType
    {
        ALL_BOOKS_REQUEST = 1,
        BOOK_A_REQUEST = 2,
        BOOK_B_REQUEST = 3
    }
}
