/*
 * Defines a protobuf-net message pairing a required 64-bit MonthlyVolume with a required Discount,
 * both of which go to the log builder.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoDynamicCommission : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// IsRequired makes protobuf-net write both fields even when they hold 0, so a zero
        /// discount still appears on the wire.
        /// </summary>
        [ProtoMember(2, Name = "monthlyVolume", IsRequired = true)]
        public long MonthlyVolume { get; set; }

        [ProtoMember(3, Name = "discount", IsRequired = true)]
        public long Discount { get; set; }
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(MonthlyVolume, "MonthlyVolume")
                .Property(Discount, "Discount");
        }
    }
}
