/*
 * Holds the fields of an account-creation entry as a protobuf-net message and passes them to a log
 * builder. All five members are marked required, so protobuf-net writes each of them even when it
 * holds zero, false or the default enum value. Log reads the same properties back and passes each
 * one with its name.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoBlotterAccountCreateItem : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Gives protobuf-net the extension store, created on request, so fields this contract does
        /// not declare are kept when read and written back on the next write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = "live", IsRequired = true)]
        public bool Live { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "leverageInCents", IsRequired = true)]
        public long LeverageInCents { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = "traderAccountType", IsRequired = true)]
        public ProtoAccountType TraderAccountType { get; set; }


        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(TraderAccountType, nameof(TraderAccountType))
                .Property(DepositCurrency, nameof(DepositCurrency))
                .Property(LeverageInCents, nameof(LeverageInCents))
                .Property(Live, nameof(Live));
        }

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }
}
