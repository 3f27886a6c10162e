/*
 * A protobuf-net message whose payload type defaults to JM_START_FOLLOWING_RES and which carries
 * one required ProtoJMFollower. That follower is the only value it logs.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [DebuggerDisplay("LightFollower:{LightFollower};PayloadType:{PayloadType}")]
  [ProtoContract()]
  public class ProtoJMStartFollowingRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
    [DefaultValue(ProtoCHPayloadType.JM_START_FOLLOWING_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Reports JM_START_FOLLOWING_RES whenever field 1 is unset.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_START_FOLLOWING_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Field 2 is declared required, so protobuf-net emits it whenever it encodes the message.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"lightFollower", DataFormat = DataFormat.Default)]
    public ProtoJMFollower LightFollower { get; set; }

    /// <summary>
    /// Lazily creates the store for undeclared fields, so they are carried through a decode and
    /// re-encode.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.LightFollower, @"LightFollower")
      ;
    }
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
