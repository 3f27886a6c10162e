/*
 * Protocol-buffer message identifying a trader by login and plant id, with an optional environment
 * string. Login and plant id are required. Environment keeps a nullable backing field, so the
 * unset state is distinct from any assigned string. This message is nested inside
 * ProtoJMTWRoiByTrader.
 */
using ProtoBuf;
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Representation of a trader
    /// </summary>
    [ProtoContract()]
    public class ProtoJMTrader :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Stores unrecognised wire fields for a later round trip.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; }

        /// <summary>
        /// The getter maps unset to an empty string, so reading alone cannot tell unset from empty.
        /// ShouldSerializeEnvironment checks the backing field instead, and assigning null or
        /// calling ResetEnvironment makes the value unset again.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"environment")]
        public string Environment
        {
          get => __pbn__Environment ?? "";
          set => __pbn__Environment = value;
        }
        public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
        public void ResetEnvironment() => __pbn__Environment = null;
          private string __pbn__Environment;

        /// <summary>
        /// Public method, not an explicit interface implementation. Environment is logged together
        /// with its set flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
          protoLogger.Property(Environment, ShouldSerializeEnvironment(), "Environment")
            .Property(PlantId, "PlantId")
            .Property(TraderLogin, "TraderLogin");
        }
    }
}
