/*
 * Protobuf contract for an asset record. The six required fields (tags 1–6) are written on every
 * serialization. Tags 7–10 are optional, and each keeps a nullable or null backing field so an
 * unset value can be told apart from its default. protobuf-net calls each ShouldSerialize method
 * to decide whether to write the optional tag, and the Reset methods make the field unset again.
 * Unknown tags read from the wire are kept through IExtensible, and Log passes every property to
 * an IProtoLogBuilder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("AssetId:{AssetId};CalendarAlias:{CalendarAlias};Depositable:{Depositable};DepositAsset:{DepositAsset};Description:{Description};Digits:{Digits};DisplayName:{DisplayName};Major:{Major};Name:{Name};Type:{Type}")]
  [ProtoContract]
  public class ProtoAsset : IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Holds fields that protobuf-net reads but this contract does not map, so they are kept rather
    /// than dropped.
    /// </summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null here means tag 7 is absent, yet the DisplayName getter still returns an empty string
    /// rather than null.
    /// </summary>
    private string __pbn__DisplayName;
    private bool? __pbn__Major;
    private int? __pbn__Digits;
    private string __pbn__CalendarAlias;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "assetId", IsRequired = true)]
    public long AssetId { get; set; }

    [ProtoMember(2, Name = "name", IsRequired = true)]
    public string Name { get; set; }

    [ProtoMember(3, Name = "description", IsRequired = true)]
    public string Description { get; set; }

    [ProtoMember(4, Name = "type", IsRequired = true)]
    public ProtoAssetType Type { get; set; } = ProtoAssetType.PROTO_FOREX;

    [ProtoMember(5, Name = "depositAsset", IsRequired = true)]
    public bool DepositAsset { get; set; }

    [ProtoMember(6, Name = "depositable", IsRequired = true)]
    public bool Depositable { get; set; }

    [ProtoMember(7, Name = "displayName", IsRequired = false)]
    [DefaultValue("")]
    public string DisplayName
    {
      get => this.__pbn__DisplayName ?? "";
      set => this.__pbn__DisplayName = value;
    }

    public bool ShouldSerializeDisplayName() => this.__pbn__DisplayName != null;

    public void ResetDisplayName() => this.__pbn__DisplayName = null;

    [ProtoMember(8, Name = "major", IsRequired = false)]
    public bool Major
    {
      get => this.__pbn__Major ?? false;
      // Any assignment, even false, marks the field present, so ShouldSerializeMajor turns true
      // and tag 8 is written with false.
      set => this.__pbn__Major = new bool?(value);
    }

    public bool ShouldSerializeMajor() => this.__pbn__Major.HasValue;

    public void ResetMajor() => this.__pbn__Major = new bool?();

    [ProtoMember(9, Name = "digits", IsRequired = false)]
    public int Digits
    {
      get => this.__pbn__Digits ?? 0;
      // Example: a fresh instance reports Digits 0 and omits tag 9; after Digits = 0 it still
      // reports 0, but tag 9 is now written.
      set => this.__pbn__Digits = new int?(value);
    }

    public bool ShouldSerializeDigits() => this.__pbn__Digits.HasValue;

    public void ResetDigits() => this.__pbn__Digits = new int?();

    [ProtoMember(10, Name = "calendarAlias", IsRequired = false)]
    [DefaultValue("")]
    public string CalendarAlias
    {
      get => this.__pbn__CalendarAlias ?? "";
      set => this.__pbn__CalendarAlias = value;
    }

    public bool ShouldSerializeCalendarAlias() => this.__pbn__CalendarAlias != null;

    public void ResetCalendarAlias() => this.__pbn__CalendarAlias = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Properties go in alphabetical order, and each optional one is passed with its
      // ShouldSerialize result so the builder receives presence along with the value.
      builder
        .Property(this.AssetId, nameof(this.AssetId))
        .Property(this.CalendarAlias, ShouldSerializeCalendarAlias(), nameof(this.CalendarAlias))
        .Property(this.Depositable, nameof(this.Depositable))
        .Property(this.DepositAsset, nameof(this.DepositAsset))
        .Property(this.Description, nameof(this.Description))
        .Property(this.Digits, ShouldSerializeDigits(), nameof(this.Digits))
        .Property(this.DisplayName, ShouldSerializeDisplayName(), nameof(this.DisplayName))
        .Property(this.Major, ShouldSerializeMajor(), nameof(this.Major))
        .Property(this.Name, nameof(this.Name))
        .Property(this.Type, nameof(this.Type));
    }
  }
}
