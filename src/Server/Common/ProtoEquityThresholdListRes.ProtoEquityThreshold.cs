/*
 * Nested entry type of the equity threshold list response: a required string id plus an optional
 * margin-level number. MarginLevelThreshold uses a nullable backing field so that an explicit 0.0
 * can be told apart from unset. ShouldSerializeMarginLevelThreshold and ResetMarginLevelThreshold
 * control whether protobuf-net writes field 4, and logging passes that presence flag along with
 * the value.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  public partial class ProtoEquityThresholdListRes
  {
    [ProtoContract()]
    [DebuggerDisplay("MarginLevelThreshold:{MarginLevelThreshold};ThresholdId:{ThresholdId}")]
    public class ProtoEquityThreshold : IExtensible, ILoggableProtoObject
    {
      private IExtension __pbn__extensionData;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

      [ProtoMember(1, Name = "thresholdId", IsRequired = true)]
      public string ThresholdId { get; set; }

      private double? __pbn__MarginLevelThreshold;

      /// <summary>
      /// The wire number is 4, not 2; changing it would break decoding by any peer that uses the
      /// existing tag.
      /// </summary>
      [ProtoMember(4, Name = "marginLevelThreshold")]
      public double MarginLevelThreshold
      {
        // Reads 0.0 when unset; check ShouldSerializeMarginLevelThreshold to tell that from a real
        // zero.
        get => this.__pbn__MarginLevelThreshold ?? 0.0;
        set => this.__pbn__MarginLevelThreshold = new double?(value);
      }

      public bool ShouldSerializeMarginLevelThreshold() => this.__pbn__MarginLevelThreshold.HasValue;

      public void ResetMarginLevelThreshold() => this.__pbn__MarginLevelThreshold = new double?();
      void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
          builder.Property(MarginLevelThreshold, ShouldSerializeMarginLevelThreshold(), nameof(MarginLevelThreshold))
                 .Property(ThresholdId, nameof(ThresholdId));
      }
  }
  }
}
