/*
 * Carries one broker name with an on/off flag as a protobuf contract, and logs both values.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    [DebuggerDisplay(
        "BrokerName:{BrokerName};" +
        "IsEnabled:{IsEnabled}")]
    public class ProtoBlotterFilterBrokerMessage : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }
        /// <summary>
        /// Marked required, so a false value is still written to the wire rather than left out as a
        /// default.
        /// </summary>
        [ProtoMember(2, Name = "isEnabled", IsRequired = true)]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Reached only through ILoggableProtoObject.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(BrokerName, nameof(BrokerName))
            .Property(IsEnabled, nameof(IsEnabled));
    }
}
