/*
 * Defines a request carrying a required broker name and email and an optional specific broker
 * name, tagged with its own payload type. The optional string stores null for "unset" and reads
 * back as an empty string, so ShouldSerializeSpecificBrokerName rather than the getter tells
 * whether protobuf-net writes field 4. Log is public here, so it can be called directly as well as
 * through ILoggableProtoObject.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDResetCtidPasswordReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__SpecificBrokerName;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_RESET_CTID_PASSWORD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_RESET_CTID_PASSWORD_REQ;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(3, Name = "email", IsRequired = true)]
        public string Email { get; set; }

        [ProtoMember(4, Name = "specificBrokerName")]
        [DefaultValue("")]
        public string SpecificBrokerName
        {
            get => this.__pbn__SpecificBrokerName ?? "";
            // No conversion on set: assigning null clears the value exactly like
            // ResetSpecificBrokerName, while assigning "" marks it set and writes an empty string.
            set => this.__pbn__SpecificBrokerName = value;
        }

        public bool ShouldSerializeSpecificBrokerName() => this.__pbn__SpecificBrokerName != null;

        public void ResetSpecificBrokerName()
        {
            this.__pbn__SpecificBrokerName = null;
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

        /// <summary>
        /// Writes the email, the broker name, then the specific broker name with its set flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(this.Email, "Email")
                .Property(this.BrokerName, "BrokerName")
                .Property(this.SpecificBrokerName, this.ShouldSerializeSpecificBrokerName(),
                    "SpecificBrokerName");
        }
    }
}
