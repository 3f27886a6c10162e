using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// One entry of an anonymous visitor's history. No code reads its fields, so it declares none;
    /// the fields it carries on the wire are kept as extension data and written back unchanged.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDAnonymHistory : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
