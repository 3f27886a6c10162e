/*
 * Declares a protobuf-net message that pairs a required user id with a repeated list of KYC
 * document messages. Log is reachable only through the ILoggableProtoObject interface.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.Collections.Generic;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Document:{Document};UserId:{UserId}")]
    public class ProtoCIDManagerExpiryDocument : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The list is created with the object and has no setter, so it is never null;
        /// deserialization adds entries to it.
        /// </summary>
        [ProtoMember(2, Name = @"document")]
        public List<ProtoCIDCtidKycDocument> Document { get; } = new List<ProtoCIDCtidKycDocument>();

        [ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .ListProperty(Document, "Document", ListPropertyOptions.None)
                .Property(UserId, "UserId");
    }
}
