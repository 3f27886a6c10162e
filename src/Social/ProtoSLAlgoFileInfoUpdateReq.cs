/*
 * Declares the protobuf-net request and response contracts for updating an algorithm's file
 * information. The request carries a required algorithm id and a list of file entries. The
 * response carries only its payload type. Both report their payload type as a uint through
 * IHasPayloadType and keep unread fields in an extension object. Only the request can log itself.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  [DebuggerDisplay("AlgorithmId:{AlgorithmId};FileInfo:{FileInfo};PayloadType:{PayloadType}")]
  public class ProtoSLAlgoFileInfoUpdateReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    /// <summary>
    /// When the nullable backing field is unset, the getter falls back to the same REQ value named
    /// in DefaultValue. In that case ShouldSerializePayloadType returns false, so the field is left
    /// off the wire.
    /// </summary>
    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_REQ)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_REQ);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "algorithmId", IsRequired = true)]
    public long AlgorithmId { get; set; }

    /// <summary>
    /// The list is get-only and pre-built, so it is never null. Deserialization fills it in place,
    /// and callers add to it rather than replace it.
    /// </summary>
    [ProtoMember(3, Name = "fileInfo")]
    public List<ProtoSLFileInfo> FileInfo { get; } = new List<ProtoSLFileInfo>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .Property(AlgorithmId, "AlgorithmId")
      .ListProperty(FileInfo, "FileInfo", ListPropertyOptions.None);
    }

    /// <summary>
    /// The checked casts throw OverflowException for a negative enum value instead of wrapping it
    /// to a large uint.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }

  [ProtoContract()]
  public class ProtoSLAlgoFileInfoUpdateRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_RES)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ALGO_FILE_INFO_UPDATE_RES);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    public bool ShouldSerializePayloadType() {
      return __pbn__PayloadType != null;
    }
    public void ResetPayloadType() {
      __pbn__PayloadType = null;
    }
    private ProtoSocialPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
