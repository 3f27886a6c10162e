/*
 * Carries one chart object as an opaque byte payload for protobuf-net, keyed by a UUID string and
 * tagged with a ProtoSLChartObjectType and a last-update timestamp. All four data members are
 * required, so each is written even when it holds a default value. Log hands them to the builder
 * in alphabetical order.
 */
using System;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("ChartObject:{ChartObject};ChartObjectUuid:{ChartObjectUuid};Type:{Type};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
  
  public class ProtoSLChartObject : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(2, Name=@"chartObjectUuid", IsRequired = true)]
    public string ChartObjectUuid { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name=@"chartObject", IsRequired = true)]
    public byte[] ChartObject { get; set; }

    [global::ProtoBuf.ProtoMember(5, Name=@"utcLastUpdateTimestamp", IsRequired = true)]
    public long UtcLastUpdateTimestamp { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(ChartObject, nameof(ChartObject))
      .Property(ChartObjectUuid, nameof(ChartObjectUuid))
      .Property(Type, nameof(Type))
      .TimestampProperty(UtcLastUpdateTimestamp, nameof(UtcLastUpdateTimestamp));

    /// <summary>
    /// The initializer runs in the constructor, which protobuf-net calls before reading. An
    /// incoming message without field 3 therefore leaves Type at CHART_OBJECT.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"type", IsRequired = true)]
    public ProtoSLChartObjectType Type { get; set; } = ProtoSLChartObjectType.CHART_OBJECT;

  }
  
}
