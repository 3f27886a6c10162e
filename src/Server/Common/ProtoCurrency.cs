/*
 * Protobuf contract pairing a required numeric currency id (tag 1) with a required code string
 * (tag 2); Log writes both to an IProtoLogBuilder, and IExtensible keeps any unrecognised tags.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Runtime.CompilerServices;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoCurrency : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "currencyId", IsRequired = true)]
    public long CurrencyId { get; set; }

    [ProtoMember(2, Name = "code", IsRequired = true)]
    public string Code { get; set; }

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(this.CurrencyId, nameof(this.CurrencyId)).Property(this.Code, nameof(this.Code));
    }
  }
}
