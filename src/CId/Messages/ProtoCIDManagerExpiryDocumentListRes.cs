/*
 * Holds the reply with expiry documents as a protobuf-net message, with the payload-type tag at
 * field 1 and each document as a repeated field-2 entry. IHasPayloadType exposes the tag as a
 * uint, and Log is reachable only through the ILoggableProtoObject interface, where it writes the
 * document list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay(
    "Document:{Document};" +
    "PayloadType:{PayloadType}"
)]
public class ProtoCIDManagerExpiryDocumentListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    /// <summary>
    /// The list is get-only and created empty, so decoding appends each field-2 entry to this list,
    /// and callers add documents rather than replacing it.
    /// </summary>
    [ProtoMember(2, Name = @"document")]
    public List<ProtoCIDManagerExpiryDocument> Document { get; } = new List<ProtoCIDManagerExpiryDocument>();

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_EXPIRY_DOCUMENT_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        // Falls back to CID_MANAGER_EXPIRY_DOCUMENT_LIST_RES until it is assigned, and field 1 is
        // written only after that.
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_EXPIRY_DOCUMENT_LIST_RES; }
        set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region IExtensible
    private ProtoBuf.IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region ILoggableProtoObject Members

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Logs the documents with ListPropertyOptions.None, the same call the hook list reply
        // uses.
        builder.ListProperty(Document, nameof(Document), ListPropertyOptions.None);
    }
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
