/*
 * Defines a reporting provider with a required id, trader login, name and manager-environment
 * flag, all logged without presence flags.
 */
using ProtoBuf;
using System.Diagnostics;




namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("IsFromManagerEnvironment:{IsFromManagerEnvironment};ProviderId:{ProviderId};ProviderName:{ProviderName};TraderLogin:{TraderLogin}")]
    public class ProtoJMReportingProvider : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"providerId", IsRequired = true)]
        public long ProviderId { get; set; }

        [ProtoMember(2, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        /// <summary>
        /// The only string among the required fields.
        /// </summary>
        [ProtoMember(3, Name = @"providerName", IsRequired = true)]
        public string ProviderName { get; set; }

        /// <summary>
        /// Tag 4 is unused; keep 5 so that existing encoded messages still decode into this field.
        /// </summary>
        [ProtoMember(5, Name = @"isFromManagerEnvironment", IsRequired = true)]
        public bool IsFromManagerEnvironment { get; set; }

        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            // Alphabetical order puts IsFromManagerEnvironment first; every value is required, so
            // none carries a presence flag.
            builder.Property(IsFromManagerEnvironment, "IsFromManagerEnvironment").Property(ProviderId, "ProviderId").Property(ProviderName, "ProviderName").Property(TraderLogin, "TraderLogin");
        }
    }
}
