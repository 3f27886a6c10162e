/*
 * Defines the protocol-buffer message contracts for Elronex one-time tokens, Ctid password change
 * and reset, one-time auth tokens, in-app one-time tokens, and submitting or revoking trader
 * account transactions. Each operation is a request and response pair. Every class follows one
 * pattern. Field 1 holds a payload type that reads back as a fixed per-class enum value when
 * unset. Optional strings keep a nullable backing field whose null-ness decides whether
 * protobuf-net writes them, and required fields are plain auto-properties. The IHasPayloadType
 * members turn the enum into an unsigned code, and most classes choose, through Log, which fields
 * reach a log builder, routing tokens through SecureProperty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
using ProtoBuf;
using pblog = Core.Protobuf.Common;
using scc = System.ComponentModel;
using sdd = System.Diagnostics;
using System;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Request carrying optional ClientId and BrokerId. Both read as "" when never set, so callers
    /// must use ShouldSerializeClientId or ShouldSerializeBrokerId to tell an absent value from one
    /// explicitly set to empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHElronexGetOneTimeTokenReq : global::ProtoBuf.IExtensible, pblog.IHasPayloadType, pblog.ILoggableProtoObject, IElronexRequestWithBrokerId, IElronexRequestWithClientId
    {
        /// <summary>
        /// Holds protobuf-net extension data, allocated lazily by GetExtensionObject when
        /// createIfMissing is true. Unrecognised fields read from the wire are kept here, so
        /// serialising the object again writes them back instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit implementation, so it is reachable only through IExtensible, which is how
        /// protobuf-net calls it. Passing the field by ref lets the helper create and store the
        /// extension object in place.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Field 1 is optional on the wire. When __pbn__PayloadType is null, the getter still
        /// reports CH_ELRONEX_GET_ONE_TIME_TOKEN_REQ, and ShouldSerializePayloadType returns false,
        /// so the field is left out of the encoded message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_GET_ONE_TIME_TOKEN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to this class's own payload type, so a freshly constructed message
            // identifies itself correctly before anything is assigned.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_GET_ONE_TIME_TOKEN_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net looks for a ShouldSerialize method named after the property to decide
        /// whether to write it. Presence here means the backing field is non-null, so assigning the
        /// default enum value explicitly still causes field 1 to be written.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Returns the field to the unset state. It is then omitted on serialisation, and the
        /// getter again yields the default.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        [global::ProtoBuf.ProtoMember(2, Name = @"clientId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientId
        {
            // Null reads as the empty string, but the backing field keeps the difference.
            // Assigning "" makes the field present and serialised as an empty string, while
            // assigning null makes it absent again.
            get => __pbn__ClientId ?? "";
            set => __pbn__ClientId = value;
        }
        /// <summary>
        /// True only after a non-null assignment or after deserialising a message that contained
        /// field 2.
        /// </summary>
        public bool ShouldSerializeClientId() => __pbn__ClientId != null;
        public void ResetClientId() => __pbn__ClientId = default(string);
        private string __pbn__ClientId;
      
        [global::ProtoBuf.ProtoMember(3, Name = @"brokerId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerId
        {
            // Same null-to-empty rule as ClientId; field 3 is written only when this backing field
            // is non-null.
            get => __pbn__BrokerId ?? "";
            set => __pbn__BrokerId = value;
        }
        public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
        public void ResetBrokerId() => __pbn__BrokerId = default(string);
        private string __pbn__BrokerId;

        /// <summary>
        /// Return the expected payload unsigned integer code
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Log the class data using the logger in the specified layer
        /// </summary>
        public void Log(pblog.IProtoLogBuilder protoLogger) =>
            protoLogger
            .Property(BrokerId, ShouldSerializeBrokerId(), nameof(BrokerId))
            .Property(ClientId, ShouldSerializeClientId(), nameof(ClientId));
    }

    /// <summary>
    /// Response paired with the request above. OneTimeToken is required and has no nullable backing
    /// field, so it is null until assigned rather than defaulting to "".
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHElronexGetOneTimeTokenRes : global::ProtoBuf.IExtensible, pblog.IHasPayloadType, pblog.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_GET_ONE_TIME_TOKEN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_GET_ONE_TIME_TOKEN_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Declared IsRequired, so there is no ShouldSerialize member for field 2 and presence is
        /// not tracked separately from the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"oneTimeToken", IsRequired = true)]
        public string OneTimeToken { get; set; }

        /// <summary>
        /// Return the expected payload unsigned integer code
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Log the class data using the logger in the specified layer
        /// </summary>
        public void Log(pblog.IProtoLogBuilder protoLogger) =>
            protoLogger.SecureProperty(OneTimeToken, nameof(OneTimeToken));
    }

    /// <summary>
    /// Password-change request with two required password strings and an optional BrokerId that
    /// follows the null-to-empty presence pattern.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("BrokerId:{BrokerId};CurrentPassword:{CurrentPassword};NewPassword:{NewPassword};PayloadType:{PayloadType}")]
    public class ProtoCHElronexChangeCtidPasswordReq : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_CHANGE_CTID_PASSWORD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_CHANGE_CTID_PASSWORD_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Plain auto-property: no default and no presence flag, so it stays null until a caller
        /// assigns it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"currentPassword", IsRequired = true)]
        public string CurrentPassword { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"newPassword", IsRequired = true)]
        public string NewPassword { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"brokerId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerId
        {
            get => __pbn__BrokerId ?? "";
            set => __pbn__BrokerId = value;
        }
        public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
        public void ResetBrokerId() => __pbn__BrokerId = default(string);
        private string __pbn__BrokerId;

        /// <summary>
        /// Explicit interface implementation, so this Log is callable only through
        /// ILoggableProtoObject. It hands the builder only BrokerId with its presence flag; neither
        /// password property is passed to the logger.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.Property(BrokerId, ShouldSerializeBrokerId(), nameof(BrokerId));
        /// <summary>
        /// Casts the enum to int and then to uint inside a checked context. A non-negative value
        /// such as 5 becomes 5u, while a negative enum value throws OverflowException instead of
        /// wrapping to a large unsigned number.
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response carrying nothing but its payload type. It does not implement ILoggableProtoObject,
    /// so it offers no Log method.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHElronexChangeCtidPasswordRes : global::ProtoBuf.IExtensible, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_CHANGE_CTID_PASSWORD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_CHANGE_CTID_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Same checked int-to-uint conversion as the other messages; with no assignment it yields
        /// the code for CH_ELRONEX_CHANGE_CTID_PASSWORD_RES.
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Password-reset request: Username is required, BrokerId optional. Its public Log method also
    /// satisfies ILoggableProtoObject implicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHElronexForgotCtidPasswordReq : global::ProtoBuf.IExtensible, pblog.IHasPayloadType, pblog.ILoggableProtoObject, IElronexRequestWithBrokerId
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_FORGOT_CTID_PASSWORD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_FORGOT_CTID_PASSWORD_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Required field 2 with no default; an unassigned Username stays null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"username", IsRequired = true)]
        public string Username { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"brokerId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerId
        {
            get => __pbn__BrokerId ?? "";
            set => __pbn__BrokerId = value;
        }
        public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
        public void ResetBrokerId() => __pbn__BrokerId = default(string);
        private string __pbn__BrokerId;

        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Username goes through the two-argument Property overload because it has no presence
        /// flag. BrokerId passes ShouldSerializeBrokerId so the builder receives whether it was
        /// actually set.
        /// </summary>
        public void Log(pblog.IProtoLogBuilder protoLogger) =>
            protoLogger
            .Property(BrokerId, ShouldSerializeBrokerId(), nameof(BrokerId))
            .Property(Username, nameof(Username));
    }

    /// <summary>
    /// Reply carrying only its payload type; like the password-change response it has no Log
    /// method.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHElronexForgotCtidPasswordRes : global::ProtoBuf.IExtensible, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_FORGOT_CTID_PASSWORD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_FORGOT_CTID_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Request with no fields beyond the payload type, so the payload type alone identifies the
    /// call. It has no Log method.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDGetOneTimeAuthTokenReq : global::ProtoBuf.IExtensible, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unset, this reads as CID_GET_ONETIME_AUTH_TOKEN_REQ and is not written, so a default
        /// instance serialises to an empty body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_ONETIME_AUTH_TOKEN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_ONETIME_AUTH_TOKEN_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response carrying the required OneTimeAuthToken string, which Log sends to SecureProperty
    /// rather than Property.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDGetOneTimeAuthTokenRes : global::ProtoBuf.IExtensible, pblog.IHasPayloadType, pblog.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_ONETIME_AUTH_TOKEN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_ONETIME_AUTH_TOKEN_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Required string with no default; null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"oneTimeAuthToken", IsRequired = true)]
        public string OneTimeAuthToken { get; set; }

        /// <summary>
        /// Return the expected payload unsigned integer code
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Log the class data using the logger in the specified layer
        /// </summary>
        public void Log(pblog.IProtoLogBuilder protoLogger) =>
            protoLogger.SecureProperty(OneTimeAuthToken, nameof(OneTimeAuthToken));

    }

    /// <summary>
    /// Request naming one trader account by its required 64-bit CtidTraderAccountId.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
    public class ProtoCIDCreateInAppOneTimeTokenReq : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CREATE_INAPP_ONETIME_TOKEN_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CREATE_INAPP_ONETIME_TOKEN_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Required long. As a value type it holds 0 when never assigned, and there is no presence
        /// flag to tell that apart from an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// The account id goes to Property in plain form; only the token in the matching response
        /// is routed to SecureProperty.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.Property(CtidTraderAccountId, nameof(CtidTraderAccountId));
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response returning the in-app one-time token as a required string.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("OneTimeToken:{OneTimeToken};PayloadType:{PayloadType}")]
    public class ProtoCIDCreateInAppOneTimeTokenRes : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CREATE_INAPP_ONETIME_TOKEN_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CREATE_INAPP_ONETIME_TOKEN_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        [global::ProtoBuf.ProtoMember(2, Name = @"oneTimeToken", IsRequired = true)]
        public string OneTimeToken { get; set; }

        /// <summary>
        /// The token is passed to SecureProperty rather than Property, the same treatment the other
        /// token-bearing responses give their tokens.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.SecureProperty(OneTimeToken, nameof(OneTimeToken));
        /// <summary>
        /// Checked conversion of the payload enum; for a default instance this is the code for
        /// CID_CREATE_INAPP_ONETIME_TOKEN_RES.
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Transaction submit request. Account id, type, amount and currency are required; PromoCode is
    /// the only optional field and the only one with presence tracking.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Amount:{Amount};CtidTraderAccountId:{CtidTraderAccountId};Currency:{Currency};PayloadType:{PayloadType};PromoCode:{PromoCode};Type:{Type}")]
    public class ProtoCHCtidTraderAccountTransactionSubmitReq : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        [global::ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// Initialised to TRANSACTION_DEPOSIT, so a request built without setting Type carries that
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"type", IsRequired = true)]
        public ProtoCHTransactionType Type { get; set; } = ProtoCHTransactionType.TRANSACTION_DEPOSIT;

        /// <summary>
        /// Required 64-bit integer that this class stores as given, with no scaling, sign check or
        /// validation.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"amount", IsRequired = true)]
        public long Amount { get; set; }

        /// <summary>
        /// Required but given no default, so it stays null until a caller assigns a currency.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"currency", IsRequired = true)]
        public string Currency { get; set; }

        /// <summary>
        /// Optional field 6. Reads as "" when unset, and ShouldSerializePromoCode reports whether a
        /// value was actually supplied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"promoCode", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PromoCode
        {
            get => __pbn__PromoCode ?? "";
            set => __pbn__PromoCode = value;
        }
        public bool ShouldSerializePromoCode() => __pbn__PromoCode != null;
        public void ResetPromoCode() => __pbn__PromoCode = default(string);
        private string __pbn__PromoCode;

        /// <summary>
        /// Logs all five data fields, in alphabetical order by name. Only PromoCode carries a
        /// presence flag, since it is the sole optional field.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.Property(Amount, nameof(Amount))
                   .Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
                   .Property(Currency, nameof(Currency))
                   .Property(PromoCode, ShouldSerializePromoCode(), nameof(PromoCode))
                   .Property(Type, nameof(Type));

        /// <summary>
        /// Checked conversion to the unsigned payload code; a negative enum value would throw
        /// OverflowException instead of wrapping.
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Response returning the id of the submitted transaction as a required long, the same type the
    /// revoke request takes as TransactionId.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TransactionId:{TransactionId}")]
    public class ProtoCHCtidTraderAccountTransactionSubmitRes : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_SUBMIT_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        /// <summary>
        /// Required long; 0 when never assigned, with no way to distinguish that from an explicit
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"transactionId", IsRequired = true)]
        public long TransactionId { get; set; }

        /// <summary>
        /// Logs only the transaction id, in plain form through Property.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.Property(TransactionId, nameof(TransactionId));
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }

    /// <summary>
    /// Revoke request: a required TransactionId plus an optional free-text Message.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Message:{Message};PayloadType:{PayloadType};TransactionId:{TransactionId}")]
    public class ProtoCHCtidTraderAccountTransactionRevokeReq : global::ProtoBuf.IExtensible, pblog.ILoggableProtoObject, pblog.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
        private ProtoCHPayloadType? __pbn__PayloadType;
      
        [global::ProtoBuf.ProtoMember(2, Name = @"transactionId", IsRequired = true)]
        public long TransactionId { get; set; }

        /// <summary>
        /// Optional field 3. An unset Message reads as "" and is not written, while an explicit ""
        /// is written as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"message", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get => __pbn__Message ?? "";
            set => __pbn__Message = value;
        }
        /// <summary>
        /// Presence is tracked only through the backing field, so setting Message back to null
        /// removes it from the next serialised form.
        /// </summary>
        public bool ShouldSerializeMessage() => __pbn__Message != null;
        public void ResetMessage() => __pbn__Message = default(string);
        private string __pbn__Message;

        /// <summary>
        /// Message is logged with its presence flag so the builder can tell an unset message from
        /// an empty one; TransactionId is required and logged without a flag.
        /// </summary>
        void pblog.ILoggableProtoObject.Log(pblog.IProtoLogBuilder builder) =>
            builder.Property(Message, ShouldSerializeMessage(), nameof(Message))
                   .Property(TransactionId, nameof(TransactionId));
        /// <summary>
        /// Same checked conversion; an unset payload type yields the code for
        /// CH_CTID_TRADER_ACCOUNT_TRANSACTION_REVOKE_REQ.
        /// </summary>
        uint pblog.IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}


#endregion
