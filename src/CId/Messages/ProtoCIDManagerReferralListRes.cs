/*
 * Carries a response holding a repeated list of referral records and a payload type tag that
 * defaults to this response's code. protobuf-net serializes the message, Log passes the list to a
 * log builder, and the debugger display shows the type and the list.
 */
namespace Core.Protobuf.CId.Messages;

using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;

[DebuggerDisplay("PayloadType:{PayloadType};Referrals:{Referrals}")]
[ProtoContract()]
public class ProtoCIDManagerReferralListRes : Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_REFERRAL_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_REFERRAL_LIST_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Logs only the list; the payload type is not written to the log.
        builder.ListProperty(Referrals, nameof(Referrals));
    }
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Declared after the methods, yet it is still tag 2, because the tag number and not the
    /// position in source identifies the field. The list is never null.
    /// </summary>
    [ProtoMember(2, Name = @"referrals")]
    public List<ProtoCIDManagerReferral> Referrals { get; } = new List<ProtoCIDManagerReferral>();

}
