/*
 * Protocol-buffer message, mapped by protobuf-net, naming one favorited strategy provider by id
 * and name, with a flag for live. All three fields are marked required, so protobuf-net writes
 * each one even when it holds its default value. Log passes them to a log builder in alphabetical
 * order of name.
 */
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
    /// <summary>
    /// Representation of a favorite strategy provider
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("Live:{Live};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName}")]
    public class ProtoJMFavoriteStrategyProvider :
        ProtoBuf.IExtensible,
        ILoggableProtoObject
    {
                        /// <summary>
                        /// Holds wire fields that match no declared member, so protobuf-net can
                        /// write them back out when the message is serialized again.
                        /// GetExtensionObject creates it on demand.
                        /// </summary>
                        private ProtoBuf.IExtension __pbn__extensionData;
                        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = @"strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [ProtoMember(3, Name = @"live", IsRequired = true)]
        public bool Live { get; set; }
      /// <summary>
      /// Explicit interface implementation, so callers reach it only through ILoggableProtoObject.
      /// </summary>
      void ILoggableProtoObject.Log(IProtoLogBuilder builder){
        builder
          .Property(Live, @"Live")
          .Property(StrategyProviderId, @"StrategyProviderId")
          .Property(StrategyProviderName, @"StrategyProviderName");
      }
    }

}
