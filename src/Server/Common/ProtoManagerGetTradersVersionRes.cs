/*
 * Defines the protobuf-net response that lists version numbers per trader. Besides the payload
 * type tag, it holds a repeated field of nested ProtoTraderVersions entries, each with a trader
 * id, a version and a balance version. The outer and nested classes keep separate extension stores
 * and separate Log implementations, and the outer Log hands the list to the builder's
 * ListProperty. The tag defaults to PROTO_MANAGER_GET_TRADERS_VERSION_RES and is written only once
 * assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    ///     Resposne with versions of traders on the server
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Version:{Version}")]
    public class ProtoManagerGetTradersVersionRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADERS_VERSION_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_TRADERS_VERSION_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// The list has no setter and is created up front, so it is never null. protobuf-net fills
        /// this same list when reading, and an empty list puts no field 2 on the wire.
        /// </summary>
        [ProtoMember(2, Name = "version")]
        [System.Obsolete]
        public List<ProtoTraderVersions> Version { get; } = new List<ProtoTraderVersions>();

        /// <summary>
        ///     Versions per each trader
        /// </summary>
        [ProtoContract]
        [DebuggerDisplay("BalanceVersion:{BalanceVersion};TraderId:{TraderId};Version:{Version}")]
        public class ProtoTraderVersions : IExtensible, ILoggableProtoObject
        {
            /// <summary>
            /// All three members are required, so each is written even when it is 0. For instance,
            /// an entry with only TraderId set still sends a version of 0 and a balance version of
            /// 0.
            /// </summary>
            [ProtoMember(1, Name = "traderId", IsRequired = true)]
            [System.Obsolete]
            public long TraderId { get; set; }

            [ProtoMember(2, Name = "version", IsRequired = true)]
            [System.Obsolete]
            public long Version { get; set; }

            [ProtoMember(3, Name = "balanceVersion", IsRequired = true)]
            [System.Obsolete]
            public long BalanceVersion { get; set; }

            #region IExtensible

            /// <summary>
            ///     Nessesary parameter for working with protobuf
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            private IExtension __pbn__extensionData;

            #endregion

            void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            {
                // BalanceVersion goes through SecureProperty, while the id and the version use
                // plain Property.
                builder.SecureProperty(BalanceVersion, nameof(BalanceVersion))
                    .Property(TraderId, nameof(TraderId))
                    .Property(Version, nameof(Version));
            }
        }

        #region IExtensible

        /// <summary>
        ///     Nessesary parameter for working with protobuf
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        #endregion


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Passes ListPropertyOptions.None, unlike the report list response, which uses LogAll.
            builder.ListProperty(Version, nameof(Version), ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
