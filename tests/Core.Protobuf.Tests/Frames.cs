using System;
using System.IO;
using System.Linq;
using Core.Protobuf.Common;
using ProtoBuf;
using Xunit;

namespace Core.Protobuf.Tests
{
    /// <summary>
    /// Frames and decodes messages the way the library's callers do.
    /// </summary>
    internal static class Frames
    {
        public static byte[] ToBytes(object message)
        {
            var stream = new MemoryStream();
            Serializer.NonGeneric.Serialize(stream, message);
            return stream.ToArray();
        }

        public static T RoundTrip<T>(T message) => Serializer.Deserialize<T>(new MemoryStream(ToBytes(message)));

        /// <summary>
        /// Frames the message, serializes the envelope and reads it back.
        /// </summary>
        public static ProtoMessage Frame(IHasPayloadType message, string clientMsgId = null)
        {
            var frame = new ProtoMessage { PayloadType = message.PayloadType, Payload = ToBytes(message) };
            if (clientMsgId != null)
            {
                frame.ClientMsgId = clientMsgId;
            }
            return RoundTrip(frame);
        }

        public static object Decode(ProtoMessage frame, IProtobufTypesMapModule module)
        {
            var type = module.TryGetProtoTypeFor(frame.PayloadType);
            return type == null ? null : Serializer.NonGeneric.Deserialize(type, new MemoryStream(frame.Payload));
        }

        /// <summary>
        /// Each code the module maps gives a class whose default payload type is that code, and
        /// each framable class whose payload type is of this enum is mapped under its default code.
        /// </summary>
        public static void AssertModuleAgreesWithMessages(IProtobufTypesMapModule module, Type payloadEnum)
        {
            var mapped = 0;
            foreach (var code in Enum.GetValues(payloadEnum).Cast<object>().Select(Convert.ToUInt32))
            {
                var type = module.TryGetProtoTypeFor(code);
                if (type == null)
                {
                    continue;
                }
                mapped++;
                Assert.True(code == ((IHasPayloadType)Activator.CreateInstance(type)).PayloadType, type.Name + " is mapped under " + code);
            }
            Assert.NotEqual(0, mapped);

            var messages = typeof(ProtoMessage).Assembly.GetTypes()
                .Where(t => typeof(IHasPayloadType).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null && t.GetProperty("PayloadType")?.PropertyType == payloadEnum);
            foreach (var type in messages)
            {
                var code = ((IHasPayloadType)Activator.CreateInstance(type)).PayloadType;
                Assert.True(type == module.TryGetProtoTypeFor(code), type.Name + " defaults to " + code);
            }
        }
    }
}
