/*
 * Lists three preference update kinds, carried on the wire as 1, 2 and 3.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public enum ProtoCHPreferenceUpdateAction
    {
        STORE_PREFERENCE = 1,

        DELETE_PREFERENCE = 2,

        APPEND_PREFERENCE = 3
    }
}
