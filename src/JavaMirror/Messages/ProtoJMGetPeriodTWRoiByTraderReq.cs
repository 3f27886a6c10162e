/*
 * Defines the protobuf-net request for a trader's period time-weighted ROI, identified by login
 * and plant id over a time frame, with an optional sharing code. Required fields 2 to 4 are
 * written whatever their values, while the payload type and the sharing code sit in nullable
 * backing fields and go on the wire only when set explicitly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay("PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};TimeFrameRoi:{TimeFrameRoi};TraderLogin:{TraderLogin}")]
  public class ProtoJMGetPeriodTWRoiByTraderReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Null marks the sharing code as unset, which is distinct from an explicitly assigned empty
    /// string.
    /// </summary>
    private string __pbn__SharingCode;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    [DefaultValue(ProtoCHPayloadType.JM_GET_PERIOD_TW_ROI_BY_TRADER_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCHPayloadType PayloadType
    {
      get
      {
        ProtoCHPayloadType? nullable = this.__pbn__PayloadType;
        return nullable.HasValue ? nullable.GetValueOrDefault() : ProtoCHPayloadType.JM_GET_PERIOD_TW_ROI_BY_TRADER_REQ;
      }
      set
      {
        this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
      }
    }

    public bool ShouldSerializePayloadType()
    {
      return this.__pbn__PayloadType.HasValue;
    }

    public void ResetPayloadType()
    {
      this.__pbn__PayloadType = new ProtoCHPayloadType?();
    }

    [ProtoMember(2, IsRequired = true, Name = "traderLogin")]
    public long TraderLogin { get; set; }

    [ProtoMember(3, IsRequired = true, Name = "plantId")]
    public string PlantId { get; set; }

    /// <summary>
    /// Required, so it is written even when it holds the enum's zero value.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = "timeFrameRoi")]
    public ProtoTimeFrameRoi TimeFrameRoi { get; set; }

    [DefaultValue("")]
    [ProtoMember(5, Name = "sharingCode")]
    public string SharingCode
    {
      get
      {
        // Unset reads back as an empty string, matching the DefaultValue attribute, so callers
        // need no null check.
        return this.__pbn__SharingCode ?? "";
      }
      set
      {
        this.__pbn__SharingCode = value;
      }
    }

    /// <summary>
    /// Tests the backing field, not the property, so assigning "" still writes field 5 while an
    /// unset code is skipped.
    /// </summary>
    public bool ShouldSerializeSharingCode()
    {
      return this.__pbn__SharingCode != null;
    }

    public void ResetSharingCode()
    {
      this.__pbn__SharingCode = null;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Passes whether the sharing code was set together with its value; the payload type is not
      // logged.
      builder.Property<string>(this.PlantId, "PlantId").Property<string>(this.SharingCode, this.ShouldSerializeSharingCode(), "SharingCode").Property<ProtoTimeFrameRoi>(this.TimeFrameRoi, "TimeFrameRoi").Property<long>(this.TraderLogin, "TraderLogin");
    }

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
