/*
 * Defines a protobuf-net message contract with 13 fields: a required ClientId string, ten optional
 * strings, an optional long timestamp and an optional status enum, plus a public Log method that
 * feeds each field to a log builder. Each optional field keeps a nullable backing field as its
 * presence flag, and its getter falls back to a default. ShouldSerializeX lets the serializer skip
 * unset fields, and ResetX clears them. Unknown tags read from the wire are kept in the extension
 * store.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCIDOpenAPIApp : global::ProtoBuf.IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Lazily created store for unknown fields; it stays null until requested with createIfMissing
    /// set to true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The ref argument lets the helper allocate the store once and keep it in
      // __pbn__extensionData for later calls.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// ClientId is the only required field and has no nullable backing field, ShouldSerialize
    /// method or Reset method. It starts as null rather than an empty string, unlike every other
    /// string here, so code reading it from a fresh instance must handle null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"clientId")]
    public string ClientId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      // A null backing field means never set; the getter turns it into an empty string, and
      // assigning null through the setter clears presence again.
      get { return __pbn__Name ?? ""; }
      set { __pbn__Name = value; }
    }
    public bool ShouldSerializeName() => __pbn__Name != null;
    public void ResetName() => __pbn__Name = null;
    private string __pbn__Name;

    [global::ProtoBuf.ProtoMember(3, Name = @"logo")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Logo
    {
      get { return __pbn__Logo ?? ""; }
      set { __pbn__Logo = value; }
    }
    public bool ShouldSerializeLogo() => __pbn__Logo != null;
    public void ResetLogo() => __pbn__Logo = null;
    private string __pbn__Logo;

    [global::ProtoBuf.ProtoMember(4, Name = @"createTimestamp")]
    public long CreateTimestamp
    {
      // An unset timestamp reads as 0. Assigning 0 still marks it present, so tag 4 is then
      // written with the value 0.
      get { return __pbn__CreateTimestamp ?? default(long); }
      set { __pbn__CreateTimestamp = value; }
    }
    public bool ShouldSerializeCreateTimestamp() => __pbn__CreateTimestamp != null;
    public void ResetCreateTimestamp() => __pbn__CreateTimestamp = null;
    private long? __pbn__CreateTimestamp;

    [global::ProtoBuf.ProtoMember(5, Name = @"status")]
    [global::System.ComponentModel.DefaultValue(ProtoCIDOAClientStatus.OA_CLIENT_STATUS_SUBMITTED)]
    public ProtoCIDOAClientStatus Status
    {
      // An unset Status reads as OA_CLIENT_STATUS_SUBMITTED, the same member named in
      // DefaultValue. Assigning that member explicitly still sets presence, so tag 5 is then
      // written.
      get { return __pbn__Status ?? ProtoCIDOAClientStatus.OA_CLIENT_STATUS_SUBMITTED; }
      set { __pbn__Status = value; }
    }
    public bool ShouldSerializeStatus() => __pbn__Status != null;
    public void ResetStatus() => __pbn__Status = null;
    /// <summary>
    /// Null here is the only sign that Status was never set, and it is distinct from every enum
    /// member.
    /// </summary>
    private ProtoCIDOAClientStatus? __pbn__Status;

    [global::ProtoBuf.ProtoMember(6, Name = @"description")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get { return __pbn__Description ?? ""; }
      set { __pbn__Description = value; }
    }
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    public void ResetDescription() => __pbn__Description = null;
    private string __pbn__Description;

    [global::ProtoBuf.ProtoMember(7, Name = @"firstName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string FirstName
    {
      get { return __pbn__FirstName ?? ""; }
      set { __pbn__FirstName = value; }
    }
    public bool ShouldSerializeFirstName() => __pbn__FirstName != null;
    public void ResetFirstName() => __pbn__FirstName = null;
    private string __pbn__FirstName;

    [global::ProtoBuf.ProtoMember(8, Name = @"lastName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string LastName
    {
      get { return __pbn__LastName ?? ""; }
      set { __pbn__LastName = value; }
    }
    public bool ShouldSerializeLastName() => __pbn__LastName != null;
    public void ResetLastName() => __pbn__LastName = null;
    private string __pbn__LastName;

    [global::ProtoBuf.ProtoMember(9, Name = @"email")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Email
    {
      get { return __pbn__Email ?? ""; }
      set { __pbn__Email = value; }
    }
    public bool ShouldSerializeEmail() => __pbn__Email != null;
    public void ResetEmail() => __pbn__Email = null;
    private string __pbn__Email;

    [global::ProtoBuf.ProtoMember(10, Name = @"phone")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Phone
    {
      get { return __pbn__Phone ?? ""; }
      set { __pbn__Phone = value; }
    }
    public bool ShouldSerializePhone() => __pbn__Phone != null;
    public void ResetPhone() => __pbn__Phone = null;
    private string __pbn__Phone;

    [global::ProtoBuf.ProtoMember(11, Name = @"companyName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CompanyName
    {
      get { return __pbn__CompanyName ?? ""; }
      set { __pbn__CompanyName = value; }
    }
    public bool ShouldSerializeCompanyName() => __pbn__CompanyName != null;
    public void ResetCompanyName() => __pbn__CompanyName = null;
    private string __pbn__CompanyName;

    [global::ProtoBuf.ProtoMember(12, Name = @"companyWebsite")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CompanyWebsite
    {
      get { return __pbn__CompanyWebsite ?? ""; }
      set { __pbn__CompanyWebsite = value; }
    }
    public bool ShouldSerializeCompanyWebsite() => __pbn__CompanyWebsite != null;
    public void ResetCompanyWebsite() => __pbn__CompanyWebsite = null;
    private string __pbn__CompanyWebsite;

    [global::ProtoBuf.ProtoMember(13, Name = @"applicationUsage")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ApplicationUsage
    {
      get { return __pbn__ApplicationUsage ?? ""; }
      set { __pbn__ApplicationUsage = value; }
    }
    public bool ShouldSerializeApplicationUsage() => __pbn__ApplicationUsage != null;
    public void ResetApplicationUsage() => __pbn__ApplicationUsage = null;
    private string __pbn__ApplicationUsage;
    
    /// <summary>
    /// Declared public rather than as an explicit interface implementation, so it can be called
    /// directly on the class. Properties are chained in alphabetical order of their names. ClientId
    /// uses the overload without a presence flag because it has no ShouldSerialize method.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(ApplicationUsage, ShouldSerializeApplicationUsage(), nameof(ApplicationUsage))
        .Property(ClientId, nameof(ClientId))
        .Property(CompanyName, ShouldSerializeCompanyName(), nameof(CompanyName))
        .Property(CompanyWebsite, ShouldSerializeCompanyWebsite(), nameof(CompanyWebsite))
        .Property(CreateTimestamp, ShouldSerializeCreateTimestamp(), nameof(CreateTimestamp))
        .Property(Description, ShouldSerializeDescription(), nameof(Description))
        .Property(Email, ShouldSerializeEmail(), nameof(Email))
        .Property(FirstName, ShouldSerializeFirstName(), nameof(FirstName))
        .Property(LastName, ShouldSerializeLastName(), nameof(LastName))
        .Property(Logo, ShouldSerializeLogo(), nameof(Logo))
        .Property(Name, ShouldSerializeName(), nameof(Name))
        .Property(Phone, ShouldSerializePhone(), nameof(Phone))
        .Property(Status, ShouldSerializeStatus(), nameof(Status));
    }
  }
}
