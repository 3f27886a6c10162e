/*
 * Carries one preference entry as a protobuf-net message: a numeric id, a name, a value string and
 * a creation timestamp under field numbers 1 to 4, all marked required. Fields with unknown tags
 * are kept in the extension store. The logging hook writes the timestamp through TimestampProperty
 * rather than as a plain number.
 */
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [DebuggerDisplay("EntryId:{EntryId};Name:{Name};UtcCreateTimestamp:{UtcCreateTimestamp};Value:{Value}")]
  public class ProtoCHPreferenceListEntry : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"entryId", IsRequired = true)]
    public long EntryId { get; set; }

    [ProtoMember(2, Name = @"name", IsRequired = true)]
    public string Name { get; set; }

    [ProtoMember(3, Name = @"value", IsRequired = true)]
    public string Value { get; set; }

    /// <summary>
    /// Stored as a raw long; only the logging hook treats it as a timestamp. It is logged before
    /// Value even though it is field 4.
    /// </summary>
    [ProtoMember(4, Name = @"utcCreateTimestamp", IsRequired = true)]
    public long UtcCreateTimestamp { get; set; }


    // -----------------------------------------------------------------------------------
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      =>
        builder
          .Property(this.EntryId, nameof(this.EntryId))
          .Property(this.Name, nameof(this.Name))
          .TimestampProperty(this.UtcCreateTimestamp, nameof(this.UtcCreateTimestamp))
          .Property(this.Value, nameof(this.Value));
  }
}
