/*
 * Defines the reply that returns a list of ProtoCIDFxStreetData entries under a payload type
 * defaulting to the reply's own enum value. Serialization goes through protobuf-net with unknown
 * fields kept, and logging writes only the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Data:{Data};PayloadType:{PayloadType}")]
    public class ProtoCIDGetFxStreetDataRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_FXSTREET_DATA_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_FXSTREET_DATA_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "data")]
        public List<ProtoCIDFxStreetData> Data { get; } =
            new List<ProtoCIDFxStreetData>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(this.Data, "Data");
        }

        /// <summary>
        /// Exposes the enum as its underlying number; an unset field still yields the value of
        /// CID_GET_FXSTREET_DATA_RES.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
