/*
 * Declares a protobuf contract with no fields of its own, so any fields read in are kept only as
 * extension data.
 */
using Core.Protobuf;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoBlotterChangePasswordItem : IExtensible
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
