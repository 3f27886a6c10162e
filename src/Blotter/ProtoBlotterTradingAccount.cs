/*
 * Identifies one trading account for the blotter filter's white and black lists by trader login,
 * broker name and an optional environment string. Only Environment uses a nullable backing field
 * with ShouldSerialize and Reset methods; the other two are required plain properties.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("BrokerName:{BrokerName};Environment:{Environment};TraderLogin:{TraderLogin}")]
    [ProtoContract]
    public class ProtoBlotterTradingAccount : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means unset; the public getter hides this behind an empty string.
        /// </summary>
        private string __pbn__Environment;

        [ProtoMember(1, IsRequired = true, Name = "traderLogin")]
        public long TraderLogin { get; set; }

        /// <summary>
        /// Required but a plain auto-property with no fallback, so it stays null until set, unlike
        /// Environment.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "brokerName")]
        public string BrokerName { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "environment")]
        [DefaultValue("")]
        public string Environment
        {
            // Returns an empty string when unset; ShouldSerializeEnvironment is the only way to
            // tell that from an explicit empty value.
            get => __pbn__Environment ?? "";
            set => __pbn__Environment = value;
        }

        public bool ShouldSerializeEnvironment()
            => __pbn__Environment != null;

        public void ResetEnvironment()
            => __pbn__Environment = null;

        /// <summary>
        /// Passes whether Environment was set together with its value; BrokerName and TraderLogin
        /// are logged unconditionally.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(BrokerName, "BrokerName")
                .Property(Environment, ShouldSerializeEnvironment(), "Environment")
                .Property(TraderLogin, "TraderLogin");

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}
