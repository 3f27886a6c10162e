/*
 * Holds the editable description of an algorithm for protobuf-net. It starts with a required
 * AlgorithmId, followed by optional visibility, type, texts, flags, a list of ProtoSLPaymentPrice
 * entries, a demonstration account id, recommended minimums and a picture URL. ProtoSLAlgoInfo
 * embeds one of these as its AlgoInfo. Each optional scalar has a nullable backing field with
 * matching ShouldSerialize and Reset methods, so a message carries only the optional members that
 * were assigned while the getters still return defaults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
  [global::ProtoBuf.ProtoContract()]
  [DebuggerDisplay("AlgorithmId:{AlgorithmId};AllowRunInCloud:{AllowRunInCloud};DemonstrativeCtidTraderAccountId:{DemonstrativeCtidTraderAccountId};Description:{Description};MinRecommendedBalanceUsdCents:{MinRecommendedBalanceUsdCents};MinRecommendedLeverageCents:{MinRecommendedLeverageCents};PictureUrl:{PictureUrl};Price:{Price};Title:{Title};Type:{Type};Version:{Version};Visibility:{Visibility};WithSourceCode:{WithSourceCode}")]
  
  public class ProtoSLUpdatableAlgoInfo : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name=@"algorithmId", IsRequired = true)]
    public long AlgorithmId { get; set; }

    /// <summary>
    /// When unset, the getter returns PUBLIC yet ShouldSerializeVisibility is false, so nothing is
    /// written. Assigning PUBLIC explicitly does write it. The DefaultValue attribute names the
    /// same value the getter falls back to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"visibility", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue(ProtoSLAlgoVisibility.PUBLIC)]
    public ProtoSLAlgoVisibility Visibility
    {
      get => __pbn__Visibility ?? ProtoSLAlgoVisibility.PUBLIC;
      set => __pbn__Visibility = value;
    }
    public bool ShouldSerializeVisibility() => __pbn__Visibility != null;
    public void ResetVisibility() => __pbn__Visibility = default(global::System.Nullable<ProtoSLAlgoVisibility>);
    private global::System.Nullable<ProtoSLAlgoVisibility> __pbn__Visibility;

    /// <summary>
    /// Same pattern with BOT as the fallback: a fresh instance reads Type as BOT but sends no field
    /// 3 until Type is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"type", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue(ProtoSLAlgoType.BOT)]
    public ProtoSLAlgoType Type
    {
      get => __pbn__Type ?? ProtoSLAlgoType.BOT;
      set => __pbn__Type = value;
    }
    public bool ShouldSerializeType() => __pbn__Type != null;
    public void ResetType() => __pbn__Type = default(global::System.Nullable<ProtoSLAlgoType>);
    private global::System.Nullable<ProtoSLAlgoType> __pbn__Type;

    [global::ProtoBuf.ProtoMember(4, Name=@"title", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title
    {
      get => __pbn__Title ?? "";
      set => __pbn__Title = value;
    }
    public bool ShouldSerializeTitle() => __pbn__Title != null;
    public void ResetTitle() => __pbn__Title = null;
    private string __pbn__Title;

    [global::ProtoBuf.ProtoMember(5, Name=@"description", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get => __pbn__Description ?? "";
      set => __pbn__Description = value;
    }
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    public void ResetDescription() => __pbn__Description = null;
    private string __pbn__Description;

    [global::ProtoBuf.ProtoMember(6, Name=@"version", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get => __pbn__Version ?? "";
      set => __pbn__Version = value;
    }
    public bool ShouldSerializeVersion() => __pbn__Version != null;
    public void ResetVersion() => __pbn__Version = null;
    private string __pbn__Version;

    /// <summary>
    /// Bool flags need the nullable field because false is also the default. An explicit false is
    /// written, while an unset flag is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"withSourceCode")]
    public bool WithSourceCode
    {
      get => __pbn__WithSourceCode ?? default(bool);
      set => __pbn__WithSourceCode = value;
    }
    public bool ShouldSerializeWithSourceCode() => __pbn__WithSourceCode != null;
    public void ResetWithSourceCode() => __pbn__WithSourceCode = default(global::System.Nullable<bool>);
    private bool? __pbn__WithSourceCode;

    [global::ProtoBuf.ProtoMember(10, Name=@"allowRunInCloud")]
    public bool AllowRunInCloud
    {
      get => __pbn__AllowRunInCloud ?? default(bool);
      set => __pbn__AllowRunInCloud = value;
    }
    public bool ShouldSerializeAllowRunInCloud() => __pbn__AllowRunInCloud != null;
    public void ResetAllowRunInCloud() => __pbn__AllowRunInCloud = default(global::System.Nullable<bool>);
    private bool? __pbn__AllowRunInCloud;


    /// <summary>
    /// Get-only and never null, and decoded prices are appended to it. It has no presence method,
    /// so an empty list and an absent field 11 look the same to callers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"price")]
    public List<ProtoSLPaymentPrice> Price { get; } = new List<ProtoSLPaymentPrice>();
  
    [global::ProtoBuf.ProtoMember(12, Name=@"demonstrativeCtidTraderAccountId")]
    public long DemonstrativeCtidTraderAccountId
    {
      get => __pbn__DemonstrativeCtidTraderAccountId ?? default(long);
      set => __pbn__DemonstrativeCtidTraderAccountId = value;
    }
    public bool ShouldSerializeDemonstrativeCtidTraderAccountId() => __pbn__DemonstrativeCtidTraderAccountId != null;
    public void ResetDemonstrativeCtidTraderAccountId() => __pbn__DemonstrativeCtidTraderAccountId = default(global::System.Nullable<long>);
    private long? __pbn__DemonstrativeCtidTraderAccountId;

    /// <summary>
    /// Both recommended minimums are plain ints that read as 0 when unset. Their ShouldSerialize
    /// methods tell a stated 0 from no value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"minRecommendedBalanceUsdCents")]
    public int MinRecommendedBalanceUsdCents
    {
      get => __pbn__MinRecommendedBalanceUsdCents ?? default(int);
      set => __pbn__MinRecommendedBalanceUsdCents = value;
    }
    public bool ShouldSerializeMinRecommendedBalanceUsdCents() => __pbn__MinRecommendedBalanceUsdCents != null;
    public void ResetMinRecommendedBalanceUsdCents() => __pbn__MinRecommendedBalanceUsdCents = default(global::System.Nullable<int>);
    private int? __pbn__MinRecommendedBalanceUsdCents;

    [global::ProtoBuf.ProtoMember(14, Name=@"minRecommendedLeverageCents")]
    public int MinRecommendedLeverageCents
    {
      get => __pbn__MinRecommendedLeverageCents ?? default(int);
      set => __pbn__MinRecommendedLeverageCents = value;
    }
    public bool ShouldSerializeMinRecommendedLeverageCents() => __pbn__MinRecommendedLeverageCents != null;
    public void ResetMinRecommendedLeverageCents() => __pbn__MinRecommendedLeverageCents = default(global::System.Nullable<int>);
    private int? __pbn__MinRecommendedLeverageCents;

    [global::ProtoBuf.ProtoMember(15, Name=@"pictureUrl", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PictureUrl
    {
      get => __pbn__PictureUrl ?? "";
      set => __pbn__PictureUrl = value;
    }
    public bool ShouldSerializePictureUrl() => __pbn__PictureUrl != null;
    public void ResetPictureUrl() => __pbn__PictureUrl = null;
    private string __pbn__PictureUrl;

    /// <summary>
    /// Optional members pass their ShouldSerialize result so the builder sees whether each was set.
    /// MinRecommendedBalanceUsdCents is the one member sent through SecureProperty, and Price goes
    /// through ListProperty.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => 
      builder
      .Property(AlgorithmId, nameof(AlgorithmId))
      .Property(AllowRunInCloud, ShouldSerializeAllowRunInCloud(), nameof(AllowRunInCloud))
      .Property(DemonstrativeCtidTraderAccountId, ShouldSerializeDemonstrativeCtidTraderAccountId(), nameof(DemonstrativeCtidTraderAccountId))
      .Property(Description, ShouldSerializeDescription(), nameof(Description))
      .SecureProperty(MinRecommendedBalanceUsdCents, ShouldSerializeMinRecommendedBalanceUsdCents(), nameof(MinRecommendedBalanceUsdCents))
      .Property(MinRecommendedLeverageCents, ShouldSerializeMinRecommendedLeverageCents(), nameof(MinRecommendedLeverageCents))
      .Property(PictureUrl, ShouldSerializePictureUrl(), nameof(PictureUrl))
      .ListProperty(Price, nameof(Price))
      .Property(Title, ShouldSerializeTitle(), nameof(Title))
      .Property(Type, ShouldSerializeType(), nameof(Type))
      .Property(Version, ShouldSerializeVersion(), nameof(Version))
      .Property(Visibility, ShouldSerializeVisibility(), nameof(Visibility))
      .Property(WithSourceCode, ShouldSerializeWithSourceCode(), nameof(WithSourceCode));
  }
  
}
