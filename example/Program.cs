/*
 * Each sample message is serialized and then wrapped, together with its payload type number and a
 * client message id, in a ProtoMessage envelope. It is read back by deserializing the envelope,
 * asking the modules which class that number maps to, and decoding the payload bytes into that
 * class. A number that no module knows raises InvalidDataException. The server event then makes a
 * plain round trip with no envelope.
 */
using System;
using System.IO;
using Core.Protobuf.Blotter;
using Core.Protobuf.CId.Messages;
using Core.Protobuf.Common;
using Core.Protobuf.JavaMirror.Messages;
using Core.Protobuf.Server.Common;
using Core.Protobuf.Social;
using ProtoBuf;

namespace Core.Protobuf.Example
{
    /// <summary>
    /// Frames one message of each family, decodes each frame as a caller does, by trying the map
    /// modules in turn, and prints the decoded message's log line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Decode asks these modules in array order and stops at the first one that returns a type,
        /// so if two modules knew the same number, the earlier one would decide.
        /// </summary>
        private static readonly IProtobufTypesMapModule[] Modules =
        {
            new CommonMessagesMapModule(),
            new BlotterMessagesMapModule(),
            new CIDMessagesMapModule(),
            new HubCloudMessagesMapModule(),
            new JMMessagesMapModule(),
            new SocialMessagesMapModule(),
        };

        public static void Main()
        {
            var filterUpdate = new ProtoBlotterFilterUpdateReq { Filter = new ProtoBlotterFilter(), BrokerNameForSignalData = "Demo Broker" };
            filterUpdate.Filter.Assets.AddRange(new[] { "EURUSD", "XAUUSD" });

            IHasPayloadType[] messages =
            {
                new ProtoPingReq { Timestamp = 1700000000000 },
                filterUpdate,
                new ProtoCHAppendPreferenceReq { Name = "layout", Value = "dark" },
                new ProtoHubCloudGetReq { Key = "watchlist-1" },
                new ProtoCHDeleteStrategyProviderReq { StrategyProviderId = 77 },
                new ProtoSLProfileReq { UserId = 12, NickName = "alpha" },
            };
            foreach (var message in messages)
            {
                // The client id joins the payload type number to a fixed prefix, so a payload type
                // of 5 gives example-5.
                var decoded = Decode(Frame(message, "example-" + message.PayloadType));
                // The cast throws InvalidCastException if the decoded class does not implement
                // ILoggableProtoObject.
                Console.WriteLine(new ProtoLogBuilder().Build((ILoggableProtoObject)decoded));
            }

            // Server messages have no map module: a caller reads them back by their class.
            var execution = new ProtoExecutionEvent { ExecutionType = ProtoExecutionType.ORDER_FILLED, Order = new ProtoOrder { ExecutedVolume = 100000, UtcLastUpdateTimestamp = 1700000000000 } };
            var payload = new MemoryStream();
            Serializer.Serialize(payload, execution);
            // ToArray copies the written bytes into a fresh stream that reads from position zero,
            // because after writing, the first stream's position sits at its end.
            var readBack = Serializer.Deserialize<ProtoExecutionEvent>(new MemoryStream(payload.ToArray()));
            Console.WriteLine(new ProtoLogBuilder().Build(readBack) + " updated " + readBack.GetUpdateTimeAsString());
        }

        private static byte[] Frame(IHasPayloadType message, string clientMsgId)
        {
            var payload = new MemoryStream();
            // The non-generic serializer works from the runtime class, since the static type here
            // is only the interface.
            Serializer.NonGeneric.Serialize(payload, message);
            var frame = new MemoryStream();
            Serializer.Serialize(frame, new ProtoMessage { PayloadType = message.PayloadType, Payload = payload.ToArray(), ClientMsgId = clientMsgId });
            return frame.ToArray();
        }

        private static object Decode(byte[] frame)
        {
            var envelope = Serializer.Deserialize<ProtoMessage>(new MemoryStream(frame));
            foreach (var module in Modules)
            {
                var type = module.TryGetProtoTypeFor(envelope.PayloadType);
                if (type != null)
                {
                    // Only the payload bytes are decoded, and the envelope's client id is not
                    // returned to the caller.
                    return Serializer.NonGeneric.Deserialize(type, new MemoryStream(envelope.Payload));
                }
            }
            throw new InvalidDataException("No map module knows payload type " + envelope.PayloadType);
        }
    }
}
