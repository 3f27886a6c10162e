using System;

namespace Core.Protobuf.Common
{
    /// <summary>
    /// Turns a payload type code into the message class to deserialize it into; null for codes
    /// the module does not handle, so that other modules can be tried.
    /// </summary>
    public interface IProtobufTypesMapModule
    {
        Type TryGetProtoTypeFor(uint payloadType);
    }
}
