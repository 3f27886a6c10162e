/*
 * Protobuf-net contract for a ranked entry: an identifier, a name, a volume and two integer
 * percentages. All are marked required, so each is written even at its default value. Unknown
 * fields land in the extension store and are written back on serialization.
 */
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoTraderRank : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, IsRequired = true, Name = @"id")]
        public int Id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = @"name")]
        public string Name { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"volume")]
        public long Volume { get; set; }

        [ProtoMember(4, IsRequired = true, Name = @"parentIbPercentage")]
        public int ParentIbPercentage { get; set; }

        [ProtoMember(5, IsRequired = true, Name = @"brokerPercentage")]
        public int BrokerPercentage { get; set; }

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Volume is logged last, after the percentages, although it is field 3 in the wire
            // layout. A null Name is passed to the builder unchanged.
            protoLogger
                .Property(Id, nameof(Id))
                .Property(Name, nameof(Name))
                .Property(ParentIbPercentage, nameof(ParentIbPercentage))
                .Property(BrokerPercentage, nameof(BrokerPercentage))
                .Property(Volume, nameof(Volume));
        }
    }
}
