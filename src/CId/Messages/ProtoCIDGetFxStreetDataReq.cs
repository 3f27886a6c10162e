/*
 * Defines a request message carrying a required type string and a required country string, tagged
 * by a payload type that defaults to the request's own enum value. It serializes through
 * protobuf-net, keeps unknown fields for round-tripping, and exposes itself for logging and as a
 * plain uint payload type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Country:{Country};PayloadType:{PayloadType};Type:{Type}")]
    public class ProtoCIDGetFxStreetDataReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire that match no declared member; protobuf-net creates it
        /// on demand when asked with createIfMissing true.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_FXSTREET_DATA_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Null means never set, so reading falls back to the request's own type while
            // ShouldSerializePayloadType stays false and field 1 is left off the wire.
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_FXSTREET_DATA_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "type", IsRequired = true)]
        public string Type { get; set; }

        [ProtoMember(3, Name = "country", IsRequired = true)]
        public string Country { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(this.Country, "Country")
                .Property(this.Type, "Type");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
