/*
 * Defines the protobuf-net request for a manager list, carrying only an optional ReturnTemplate
 * flag besides the payload-type tag that defaults to PROTO_MANAGER_LIST_REQ. Logging passes both
 * the flag and whether it was explicitly set.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("PayloadType:{PayloadType};ReturnTemplate:{ReturnTemplate}")]
  [ProtoContract()]
  public class ProtoManagerListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Nullable so an unset flag is distinguishable from an explicit false: both read back as
    /// false, but only an assigned value is written as field 2 and reported as set to the log
    /// builder.
    /// </summary>
    private bool? __pbn__ReturnTemplate;
    [ProtoMember(2, Name = @"returnTemplate", IsRequired = false)]
    public bool ReturnTemplate
    {
      get { return __pbn__ReturnTemplate ?? default(bool); }
      set { __pbn__ReturnTemplate = value; }
    }
    public bool ShouldSerializeReturnTemplate() => __pbn__ReturnTemplate != null;
    public void ResetReturnTemplate() => __pbn__ReturnTemplate = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(ReturnTemplate, ShouldSerializeReturnTemplate(), nameof(ReturnTemplate));
    }

    /// <summary>
    /// Exposes the enum tag as a plain uint for code that works only through IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
