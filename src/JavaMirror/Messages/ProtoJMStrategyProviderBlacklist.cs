/*
 * Defines a broker's blacklist of strategy providers: a required broker name, an array of ids and
 * a list of names. Both collections are logged through ListProperty with no options.
 */
using ProtoBuf;
using System.Diagnostics;
using System.Collections.Generic;





namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("BrokerName:{BrokerName};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName}")]
    public class ProtoJMStrategyProviderBlacklist : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(2, Name = @"strategyProviderId")]
        public long[] StrategyProviderId { get; set; }

        [ProtoMember(3, Name = @"strategyProviderName")]
        public List<string> StrategyProviderName { get; } = new List<string>();

        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            builder.Property(BrokerName, "BrokerName").ListProperty(StrategyProviderId, "StrategyProviderId", Common.ListPropertyOptions.None).ListProperty(StrategyProviderName, "StrategyProviderName", Common.ListPropertyOptions.None);
        }
    }
}
