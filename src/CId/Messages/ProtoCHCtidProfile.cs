/*
 * Holds a cTID account holder's profile as a protobuf-net message. UserId, Email and Nickname are
 * required and written on every serialize, while every other field keeps a nullable or null
 * backing field that records whether it was ever set. The ShouldSerialize methods report that
 * presence to protobuf-net so unset fields are left off the wire, and the Reset methods return a
 * field to unset. Tags the class does not declare survive a round trip through the extension
 * object, and Log hands each property to a log builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  /// <summary>
  /// cTID user profile is a set of information of cTID trading account holder.
  /// </summary>
  [ProtoContract]
  [DebuggerDisplay(@"AuthToken:{AuthToken};AvatarUrl:{AvatarUrl};CtidStatus:{CtidStatus};Email:{Email};InAppRules:{InAppRules};Nickname:{Nickname};PreferredLanguage:{PreferredLanguage};SaveAuthToken:{SaveAuthToken};SendMarketingNewsletters:{SendMarketingNewsletters};SpecificBrokerName:{SpecificBrokerName};TimezoneShift:{TimezoneShift};UserId:{UserId};UtcCreateTimestamp:{UtcCreateTimestamp};UtcLastLoginTimestamp:{UtcLastLoginTimestamp}")]
  public class ProtoCHCtidProfile: IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Stores fields read from the wire whose tags this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing true, so a message with no unknown fields
    /// carries no extra object.
    /// </summary>
    private IExtension __pbn__extensionData;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Passing the field by ref lets the helper create and store the extension object in place
      // when first needed. With createIfMissing false it only returns the current value, which may
      // be null.
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Required, so UserId is written on every serialize, including when it is 0. It has no
    /// presence tracking.
    /// </summary>
    [ProtoMember(1, Name = @"userId", IsRequired = true)]
    public long UserId { get; set; }
    
    /// <summary>
    /// Email and Nickname have no default and no presence flag, so on a new instance they are null,
    /// unlike the optional strings below, which read as empty.
    /// </summary>
    [ProtoMember(2, Name = @"email", IsRequired = true)]
    public string Email { get; set; }
    
    [ProtoMember(3, Name = @"nickname", IsRequired = true)]
    public string Nickname { get; set; }

    /// <summary>
    /// Null here means never set or reset. The getter hides that by returning an empty string, so
    /// callers must use ShouldSerializeAvatarUrl, not the value, to tell unset from explicitly
    /// empty. Assigning "" still counts as present and is written.
    /// </summary>
    private string __pbn__AvatarUrl;
    [ProtoMember(4, IsRequired = false, Name = @"avatarUrl", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string AvatarUrl
    {
      get { return __pbn__AvatarUrl ?? ""; }
      set { __pbn__AvatarUrl = value; }
    }
    /// <summary>
    /// protobuf-net finds this method by its naming convention and calls it to decide whether to
    /// emit tag 4. The same ShouldSerialize and Reset pair repeats for each optional member below.
    /// </summary>
    public bool ShouldSerializeAvatarUrl() => __pbn__AvatarUrl != null;
    public void ResetAvatarUrl() => __pbn__AvatarUrl = null;
    
    private string __pbn__AuthToken;
    [ProtoMember(5, IsRequired = false, Name = @"authToken", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string AuthToken
    {
      get { return __pbn__AuthToken ?? ""; }
      set { __pbn__AuthToken = value; }
    }
    public bool ShouldSerializeAuthToken() => __pbn__AuthToken != null;
    public void ResetAuthToken() => __pbn__AuthToken = null;
    
    private string __pbn__PreferredLanguage;
    [ProtoMember(6, IsRequired = false, Name = @"preferredLanguage", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string PreferredLanguage
    {
      get { return __pbn__PreferredLanguage ?? ""; }
      set { __pbn__PreferredLanguage = value; }
    }
    public bool ShouldSerializePreferredLanguage() => __pbn__PreferredLanguage != null;
    public void ResetPreferredLanguage() => __pbn__PreferredLanguage = null;
    
    /// <summary>
    /// TwosComplement encodes the long as a plain varint, so a negative value takes ten bytes. The
    /// same holds for UtcLastLoginTimestamp and TimezoneShift. When unset the getter returns 0
    /// while ShouldSerializeUtcCreateTimestamp stays false, so a 0 read back does not prove the
    /// field was sent.
    /// </summary>
    private long? __pbn__UtcCreateTimestamp;
    [ProtoMember(8, IsRequired = false, Name = @"utcCreateTimestamp", DataFormat = DataFormat.TwosComplement)]
    public long UtcCreateTimestamp
    {
      get { return __pbn__UtcCreateTimestamp ?? default(long); }
      set { __pbn__UtcCreateTimestamp = value; }
    }
    public bool ShouldSerializeUtcCreateTimestamp() => __pbn__UtcCreateTimestamp != null;
    public void ResetUtcCreateTimestamp() => __pbn__UtcCreateTimestamp = null;
    
    /// <summary>
    /// When unset, the getter returns CTID_NEW, matching the DefaultValue attribute, but
    /// ShouldSerializeCtidStatus stays false. Assigning CTID_NEW explicitly makes the field
    /// present, so it is written.
    /// </summary>
    private ProtoCHCtidStatus? __pbn__CtidStatus;
    [ProtoMember(9, IsRequired = false, Name = @"ctidStatus")]
    [DefaultValue(ProtoCHCtidStatus.CTID_NEW)]
    public ProtoCHCtidStatus CtidStatus
    {
      get { return __pbn__CtidStatus ?? ProtoCHCtidStatus.CTID_NEW; }
      set { __pbn__CtidStatus = value; }
    }
    public bool ShouldSerializeCtidStatus() => __pbn__CtidStatus != null;
    public void ResetCtidStatus() => __pbn__CtidStatus = null;
    
    private long? __pbn__UtcLastLoginTimestamp;
    [ProtoMember(10, IsRequired = false, Name = @"utcLastLoginTimestamp", DataFormat = DataFormat.TwosComplement)]
    public long UtcLastLoginTimestamp
    {
      get { return __pbn__UtcLastLoginTimestamp ?? default(long); }
      set { __pbn__UtcLastLoginTimestamp = value; }
    }
    public bool ShouldSerializeUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp != null;
    public void ResetUtcLastLoginTimestamp() => __pbn__UtcLastLoginTimestamp = null;
    
    private string __pbn__SpecificBrokerName;
    [ProtoMember(11, IsRequired = false, Name = @"specificBrokerName", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string SpecificBrokerName
    {
      get { return __pbn__SpecificBrokerName ?? ""; }
      set { __pbn__SpecificBrokerName = value; }
    }
    public bool ShouldSerializeSpecificBrokerName() => __pbn__SpecificBrokerName != null;
    public void ResetSpecificBrokerName() => __pbn__SpecificBrokerName = null;
    
    private long? __pbn__TimezoneShift;
    [ProtoMember(12, IsRequired = false, Name = @"timezoneShift", DataFormat = DataFormat.TwosComplement)]
    public long TimezoneShift
    {
      get { return __pbn__TimezoneShift ?? default(long); }
      set { __pbn__TimezoneShift = value; }
    }
    public bool ShouldSerializeTimezoneShift() => __pbn__TimezoneShift != null;
    public void ResetTimezoneShift() => __pbn__TimezoneShift = null;
    
    /// <summary>
    /// Unset reads as false, the same as an explicit false. Only
    /// ShouldSerializeSendMarketingNewsletters separates the two, and SaveAuthToken below behaves
    /// the same way.
    /// </summary>
    private bool? __pbn__SendMarketingNewsletters;
    [ProtoMember(13, IsRequired = false, Name = @"sendMarketingNewsletters", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool SendMarketingNewsletters
    {
      get { return __pbn__SendMarketingNewsletters ?? default(bool); }
      set { __pbn__SendMarketingNewsletters = value; }
    }
    public bool ShouldSerializeSendMarketingNewsletters() => __pbn__SendMarketingNewsletters != null;
    public void ResetSendMarketingNewsletters() => __pbn__SendMarketingNewsletters = null;
    
    private string __pbn__InAppRules;
    [ProtoMember(14, IsRequired = false, Name = @"inAppRules", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string InAppRules
    {
      get { return __pbn__InAppRules ?? ""; }
      set { __pbn__InAppRules = value; }
    }
    public bool ShouldSerializeInAppRules() => __pbn__InAppRules != null;
    public void ResetInAppRules() => __pbn__InAppRules = null;
    
    private bool? __pbn__SaveAuthToken;
    [ProtoMember(15, IsRequired = false, Name = @"saveAuthToken", DataFormat = DataFormat.Default)]
    public bool SaveAuthToken
    {
      get { return __pbn__SaveAuthToken ?? default(bool); }
      set { __pbn__SaveAuthToken = value; }
    }
    public bool ShouldSerializeSaveAuthToken() => __pbn__SaveAuthToken != null;
    public void ResetSaveAuthToken() => __pbn__SaveAuthToken = null;

    /// <summary>
    /// Because the implementation is explicit, Log is reachable only through an
    /// ILoggableProtoObject reference. Properties go to the builder in alphabetical order. Each
    /// optional one passes its ShouldSerialize result, so the builder receives presence along with
    /// the defaulted value, while required ones pass only the value. AuthToken, Email, Nickname and
    /// SaveAuthToken go through SecureProperty rather than Property, and both timestamps through
    /// TimestampProperty.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
          .SecureProperty(AuthToken, ShouldSerializeAuthToken(), nameof(AuthToken))
          .Property(AvatarUrl, ShouldSerializeAvatarUrl(), nameof(AvatarUrl))
          .Property(CtidStatus, ShouldSerializeCtidStatus(), nameof(CtidStatus))
          .SecureProperty(Email, nameof(Email))
          .Property(InAppRules, ShouldSerializeInAppRules(), nameof(InAppRules))
          .SecureProperty(Nickname, nameof(Nickname))
          .Property(PreferredLanguage, ShouldSerializePreferredLanguage(), nameof(PreferredLanguage))
          .SecureProperty(SaveAuthToken, ShouldSerializeSaveAuthToken(), nameof(SaveAuthToken))
          .Property(SendMarketingNewsletters, ShouldSerializeSendMarketingNewsletters(), nameof(SendMarketingNewsletters))
          .Property(SpecificBrokerName, ShouldSerializeSpecificBrokerName(), nameof(SpecificBrokerName))
          .Property(TimezoneShift, ShouldSerializeTimezoneShift(), nameof(TimezoneShift))
          .Property(UserId, nameof(UserId))
          .TimestampProperty(UtcCreateTimestamp, ShouldSerializeUtcCreateTimestamp(), nameof(UtcCreateTimestamp))
          .TimestampProperty(UtcLastLoginTimestamp, ShouldSerializeUtcLastLoginTimestamp(), nameof(UtcLastLoginTimestamp))
      ;
    }
  }

}
