/*
 * Protobuf contract carrying only the string id of a deleted depth quote as required tag 1;
 * IExtensible keeps unknown tags, and Log passes the id to an IProtoLogBuilder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("Id:{Id}")]
  [ProtoContract]
  public class ProtoDeletedDepthQuote : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "id", IsRequired = true)]
    public string Id { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.Id, nameof(this.Id));
    }
  }
}
