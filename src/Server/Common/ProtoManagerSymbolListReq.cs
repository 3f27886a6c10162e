/*
 * Defines the protobuf-net request for a manager symbol list with one optional StrategySymbols
 * flag next to the payload-type tag that defaults to PROTO_MANAGER_SYMBOL_LIST_REQ. The flag and
 * whether it was set are both handed to the log builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("PayloadType:{PayloadType};StrategySymbols:{StrategySymbols}")]
  [ProtoContract()]
  public class ProtoManagerSymbolListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_SYMBOL_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_SYMBOL_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Null until assigned: StrategySymbols then reads false, ShouldSerializeStrategySymbols
    /// returns false, and Log is told the flag was not set. ResetStrategySymbols returns the field
    /// to this state.
    /// </summary>
    private bool? __pbn__StrategySymbols;
    [ProtoMember(2, Name = @"strategySymbols", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool StrategySymbols
    {
      get { return __pbn__StrategySymbols ?? default(bool); }
      set { __pbn__StrategySymbols = value; }
    }
    public bool ShouldSerializeStrategySymbols() => __pbn__StrategySymbols != null;
    public void ResetStrategySymbols() => __pbn__StrategySymbols = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(StrategySymbols, ShouldSerializeStrategySymbols(), nameof(StrategySymbols));
    }

    /// <summary>
    /// Same enum-to-uint cast as the public property, so an unset tag still yields the
    /// PROTO_MANAGER_SYMBOL_LIST_REQ number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
