/*
 * Serves as a payload-type map module that resolves nothing, because every payload number given to
 * TryGetProtoTypeFor maps to null.
 */
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
// ReSharper disable once UnusedMember.Global
    public class BlotterModelMessagesMapModule : IProtobufTypesMapModule
    {
        public Type TryGetProtoTypeFor(uint payloadType)
        {
            return null;
        }
    }
}
