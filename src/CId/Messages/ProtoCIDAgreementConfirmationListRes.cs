/*
 * Carries a response holding a repeated list of agreement types, read and written by protobuf-net,
 * plus a payload type tag that defaults to this response's code. The message also writes itself to
 * a log builder.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;

using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

[ProtoContract()]
public class ProtoCIDAgreementConfirmationListRes : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_LIST_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    public void Log(IProtoLogBuilder protoLogger)
    {
        // Logs every AgreementType entry with ListPropertyOptions.LogAll; the other list logs in
        // these messages use the builder's default options.
        protoLogger.ListProperty(this.AgreementType, nameof(AgreementType), ListPropertyOptions.LogAll);
    }
    /// <summary>
    /// Get-only and created at construction, so it is never null. protobuf-net appends decoded
    /// entries to it, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(2, Name = @"agreementType")]
    public List<ProtoCIDAgreementType> AgreementType { get; } = new List<ProtoCIDAgreementType>();

}
