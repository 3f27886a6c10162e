/*
 * Defines the response that carries range bars back as a protobuf-net contract. It holds a list of
 * ProtoRangebar items, an optional error code and a required HasMore flag. PayloadType and
 * ErrorCode use nullable backing fields, so an unset value is not sent. The explicit interface
 * members expose the payload number and a log description.
 */
namespace Core.Protobuf.Server.Common;

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("ErrorCode:{ErrorCode};HasMore:{HasMore};PayloadType:{PayloadType};Rangebar:{Rangebar}")]
public class ProtoGetRangebarRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_RANGE_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_RANGE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"rangebar")]
    public List<ProtoRangebar> Rangebar { get; } = new List<ProtoRangebar>();

    private string __pbn__ErrorCode;
    [ProtoMember(3, Name = @"errorCode")]
    [DefaultValue("")]
    public string ErrorCode
    {
      // Reads as an empty string both when unset and after being set to null. Both states keep
      // ShouldSerializeErrorCode false, so no error field is sent.
      get => __pbn__ErrorCode ?? "";
      set => __pbn__ErrorCode = value;
    }
    public bool ShouldSerializeErrorCode() => __pbn__ErrorCode != null;
    public void ResetErrorCode() => __pbn__ErrorCode = null;

    /// <summary>
    /// Required, so false is written explicitly just as true is; a reader always receives the flag.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = @"hasMore")]
    public bool HasMore { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.ErrorCode, this.ShouldSerializeErrorCode(), nameof(this.ErrorCode))
        .Property(this.HasMore, nameof(this.HasMore))
        .ListProperty(this.Rangebar, nameof(this.Rangebar));

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
