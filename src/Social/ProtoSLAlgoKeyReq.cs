/*
 * Declares the protobuf-net request and response contracts for fetching an algorithm key. The
 * request carries nothing but its payload type, so it has no log method. The response carries the
 * required key string. Both fall back to their own payload type when none was set, and expose it
 * as a uint through IHasPayloadType.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace Core.Protobuf.Social
{
  [ProtoContract()]
  public class ProtoSLAlgoKeyReq : IExtensible, IHasPayloadType
  {
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare.
    /// Extensible.GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_REQ)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_REQ);
      }
      set {
        __pbn__PayloadType = value;
      }
    }
    /// <summary>
    /// Reports false until PayloadType is assigned. ResetPayloadType returns it to that state,
    /// after which the getter again yields PROTO_SL_ALGO_KEY_REQ.
    /// </summary>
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

  [ProtoContract()]
  [DebuggerDisplay("Key:{Key};PayloadType:{PayloadType}")]
  public class ProtoSLAlgoKeyRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_RES)]
    public ProtoSocialPayloadType PayloadType {
      get {
        return __pbn__PayloadType.GetValueOrDefault(ProtoSocialPayloadType.PROTO_SL_ALGO_KEY_RES);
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

    /// <summary>
    /// IsRequired makes protobuf-net write the key even when it holds an empty string.
    /// </summary>
    [ProtoMember(2, Name = "key", IsRequired = true)]
    public string Key { get; set; }

    /// <summary>
    /// The key is logged with the SecureProperty call, not plain Property, so its value is masked in
    /// the logs.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
      .SecureProperty(Key, "Key");
    }

    uint IHasPayloadType.PayloadType => checked((uint) (int) PayloadType);

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
