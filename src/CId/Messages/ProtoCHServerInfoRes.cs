/*
 * Answers a server info request with a required server version string beside the payload type.
 * Field 1 reads back as its fixed default until assigned and is written only after an explicit
 * assignment. Log is implemented explicitly, so it can be reached only through
 * ILoggableProtoObject.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};ServerVersion:{ServerVersion}")]
  public class ProtoCHServerInfoRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SERVER_INFO_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_SERVER_INFO_RES.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_SERVER_INFO_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// This version string is passed along as text, and nothing in this class parses or compares
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverVersion")]
    public string ServerVersion { get; set; }

    /// <summary>
    /// Only ServerVersion is logged, because the payload type is not passed to the builder.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder.Property(ServerVersion, "ServerVersion");

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
