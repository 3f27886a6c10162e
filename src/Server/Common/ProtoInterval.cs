#pragma warning disable CS1591, CS0612, CS3021
namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoInterval : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from a message that this contract does not declare, so they are kept
        /// on a round trip; GetExtensionObject creates it lazily only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Tag numbers 3 to 6 define the wire format; renumbering breaks messages exchanged with
        /// peers that use the same contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"startSecond", IsRequired = true)]
        public uint StartSecond { get; set; }
        
        [global::ProtoBuf.ProtoMember(4, Name = @"endSecond", IsRequired = true)]
        public uint EndSecond { get; set; }
        
        /// <summary>
        /// Null means the flag was never assigned; the getter then reports false and the field is
        /// left off the wire.
        /// </summary>
        private bool? __pbn__IsGlobalSessionStart;
        [global::ProtoBuf.ProtoMember(5, Name = @"isGlobalSessionStart", IsRequired = false)]
        public bool IsGlobalSessionStart
        {
            get { return __pbn__IsGlobalSessionStart ?? default(bool); }
            set { __pbn__IsGlobalSessionStart = value; }
        }

        public bool ShouldSerializeIsGlobalSessionStart() => __pbn__IsGlobalSessionStart != null;
        public void ResetIsGlobalSessionStart() => __pbn__IsGlobalSessionStart = null;

        private bool? __pbn__IsGlobalSessionEnd;
        [global::ProtoBuf.ProtoMember(6, Name = @"isGlobalSessionEnd", IsRequired = false)]
        public bool IsGlobalSessionEnd
        {
            get { return __pbn__IsGlobalSessionEnd ?? default(bool); }
            set { __pbn__IsGlobalSessionEnd = value; }
        }

        public bool ShouldSerializeIsGlobalSessionEnd() => __pbn__IsGlobalSessionEnd != null;

        public void ResetIsGlobalSessionEnd() => __pbn__IsGlobalSessionEnd = null;

        /// <summary>
        /// The seconds go to the builder without a presence flag because they are required; the
        /// flags pass their ShouldSerialize result so the builder can tell unset from an explicit
        /// false.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
            .Property(StartSecond, "StartSecond")
            .Property(EndSecond,   "EndSecond")
            .Property(IsGlobalSessionStart, ShouldSerializeIsGlobalSessionStart(), "IsGlobalSessionStart")
            .Property(IsGlobalSessionEnd, ShouldSerializeIsGlobalSessionEnd(), "IsGlobalSessionEnd");
    }
}
