/*
 * A protobuf-net message with no fields apart from its payload type, which defaults to
 * JM_STOP_FOLLOWING_RES. It implements neither the logging interface nor a debugger display.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMStopFollowingRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.JM_STOP_FOLLOWING_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Returns JM_STOP_FOLLOWING_RES while unset, so an empty decoded message still reports its
      // type.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STOP_FOLLOWING_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    /// <summary>
    /// Casts the payload enum to uint for IHasPayloadType callers.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
