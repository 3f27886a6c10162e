/*
 * Pairs a price amount with the ProtoSLAlgoAccessType it applies to. Both fields are required, and
 * ProtoSLUpdatableAlgoInfo keeps a list of these.
 */
using System;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("Price:{Price};Type:{Type}")]
  
  public class ProtoSLPaymentPrice : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name=@"price", IsRequired = true)]
    public long Price { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(Price, nameof(Price))
      .Property(Type, nameof(Type));

    /// <summary>
    /// A new instance starts at PAY_ONCE_WITH_SOURCE_CODE. Because the field is required, that
    /// value is written even if the caller never assigns Type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"type", IsRequired = true)]
    public ProtoSLAlgoAccessType Type { get; set; } = ProtoSLAlgoAccessType.PAY_ONCE_WITH_SOURCE_CODE;

  }
  
}
