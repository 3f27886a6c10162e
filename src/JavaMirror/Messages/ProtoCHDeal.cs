using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// A deal of a copy-trading account. No code reads its fields, so it declares none; the fields
    /// it carries on the wire are kept as extension data and written back unchanged.
    /// </summary>
    [ProtoContract]
    public class ProtoCHDeal : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
