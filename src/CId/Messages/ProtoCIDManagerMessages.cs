/*
 * Protocol-buffer message contracts for protobuf-net, each putting a payload type tag in field 1
 * ahead of numbered data fields: a push request with its counts reply, short title lookups and a
 * change keyed by broker name, and a credentials request with its reply. Every class keeps the tag
 * in a nullable field. Reads always yield that class's own enum member, but the tag is written
 * only after something has assigned it. Most classes also expose the tag as a uint through
 * IHasPayloadType, and most pass their data fields to an IProtoLogBuilder. Instances share no
 * state, and list fields are created once and filled through Add.
 */
namespace Core.Protobuf.CId.Messages {
    /// <summary>
    /// DebuggerDisplay only shapes how a debugger shows an instance; it plays no part in
    /// serialization or in the Log output below.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay(@"AllGroups:{AllGroups};AllPreferredLanguages:{AllPreferredLanguages};BrokerName:{BrokerName};Group:{Group};Message:{Message};PayloadType:{PayloadType};PreferredLanguage:{PreferredLanguage}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerSendPushReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        /// <summary>
        /// Holds wire fields this contract has no member for, so they are written back out when the
        /// object is serialized again; it stays null until protobuf-net asks for it with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit interface member that protobuf-net calls; Extensible.GetExtensionObject creates
        /// the store into the field by reference when createIfMissing is true and leaves it as it
        /// is otherwise.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means the tag was never set or was reset. This field, not the enum value the getter
        /// returns, decides whether field 1 is serialized.
        /// </summary>
        private


        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_SEND_PUSH_REQ)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Falls back to CID_MANAGER_SEND_PUSH_REQ when unset, so a freshly built request
                // already reads as that type even though nothing has been stored.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_SEND_PUSH_REQ
                    :



                    (ProtoCHPayloadType)x;
            }
            // Any assignment, even of the fallback member itself, makes the field non-null and so
            // forces field 1 onto the wire.
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net consults this method by its ShouldSerialize naming convention. A new
        /// instance returns false and field 1 is omitted; after PayloadType =
        /// CID_MANAGER_SEND_PUSH_REQ it returns true and the tag is written, although the getter
        /// returns the same value in both cases.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Restores the unset state: the getter falls back to the default again, and field 1 is
        /// left out of the next serialization.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// IsRequired makes protobuf-net write this member even when it holds its type's default
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
        public string BrokerName { get; set; }

        /// <summary>
        /// Because the field is required, false is written explicitly and not dropped as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"allGroups")]
        public bool AllGroups { get; set; }

        /// <summary>
        /// A settable array that may be null. It is not marked IsRequired, so it is written only
        /// when it holds elements.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"group")]
        public long[] Group { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"allPreferredLanguages")]
        public bool AllPreferredLanguages { get; set; }

        /// <summary>
        /// Created once with the object and never replaced, so PreferredLanguage is never null.
        /// Callers and the deserializer both add to this same list; there is no setter to swap it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _PreferredLanguage = new global::System.Collections.Generic.List<string>();

        [global::ProtoBuf.ProtoMember(6, Name = @"preferredLanguage")]
        public global::System.Collections.Generic.List<string> PreferredLanguage { get => _PreferredLanguage; }

        /// <summary>
        /// Required nested ProtoCIDPushMessage; Log below passes it to the builder as a single
        /// property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"message")]
        public ProtoCIDPushMessage Message { get; set; }

        /// <summary>
        /// Members are written in alphabetical name order, not field-number order. Group goes to
        /// the builder as it stands, so the builder can receive null when no array was assigned.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .Property(AllGroups, nameof(AllGroups))
                .Property(AllPreferredLanguages, nameof(AllPreferredLanguages))
                .Property(BrokerName, nameof(BrokerName))
                .ListProperty(Group, nameof(Group), Core.Protobuf.Common.ListPropertyOptions.None)
                .Property(Message, nameof(Message))
                .ListProperty(PreferredLanguage, nameof(PreferredLanguage), Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// Exposes the tag as a uint. The checked conversion throws OverflowException if the enum
        /// value lies outside the uint range, so the value never wraps silently.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    /// <summary>
    /// Reply to the push request. It carries two required int counts and uses the same tag pattern,
    /// falling back to CID_MANAGER_SEND_PUSH_RES.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay(@"MessagesAmount:{MessagesAmount};PayloadType:{PayloadType};UsersAmount:{UsersAmount}")]
    [global::ProtoBuf.ProtoContract()]
    public class
        ProtoCIDManagerSendPushRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        /// <summary>
        /// Unknown-field store, handled the same way as in the request above.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until PayloadType is assigned; ShouldSerializePayloadType reports this.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_SEND_PUSH_RES)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_SEND_PUSH_RES; only an explicit assignment puts the
                // tag on the wire.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_SEND_PUSH_RES
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Required, so zero is still serialized. For example, a reply with UsersAmount = 0 and
        /// MessagesAmount = 0 writes both fields 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"usersAmount")]
        public int UsersAmount { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"messagesAmount")]
        public int MessagesAmount { get; set; }

        /// <summary>
        /// Logs only the two counts. Neither this Log method nor any other in this file passes
        /// PayloadType to the builder.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .Property(MessagesAmount, nameof(MessagesAmount))
                .Property(UsersAmount, nameof(UsersAmount));
        }

        /// <summary>
        /// Checked uint view of the tag; it throws OverflowException if the enum value is out of
        /// range.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"BrokerName:{BrokerName};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerGetShortBrokerTitleReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_SHORT_BROKER_TITLE_REQ)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_GET_SHORT_BROKER_TITLE_REQ.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_GET_SHORT_BROKER_TITLE_REQ
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// Field 1 is written only after PayloadType has been assigned.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Read-only list that is never null. Fill it with Add, and protobuf-net appends each
        /// decoded name to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _BrokerName = new global::System.Collections.Generic.List<string>();

        [global::ProtoBuf.ProtoMember(2, Name = @"brokerName")]
        public global::System.Collections.Generic.List<string> BrokerName { get => _BrokerName; }

        /// <summary>
        /// Passes the whole name list with ListPropertyOptions.None.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .ListProperty(BrokerName, nameof(BrokerName), Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"PayloadType:{PayloadType};ShortBrokerTitle:{ShortBrokerTitle}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerGetShortBrokerTitleRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_SHORT_BROKER_TITLE_RES)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_GET_SHORT_BROKER_TITLE_RES.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_GET_SHORT_BROKER_TITLE_RES
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Never null. Entries are added in place, and an empty list serializes no field 2 at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle> _ShortBrokerTitle = new global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle>();

        [global::ProtoBuf.ProtoMember(2, Name = @"shortBrokerTitle")]
        public global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle> ShortBrokerTitle { get => _ShortBrokerTitle; }

        /// <summary>
        /// Passes the nested title entries to the builder as one list property.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .ListProperty(ShortBrokerTitle, nameof(ShortBrokerTitle), Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"BrokerName:{BrokerName};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDGetShortBrokerTitleReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_SHORT_BROKER_TITLE_REQ)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_GET_SHORT_BROKER_TITLE_REQ.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_GET_SHORT_BROKER_TITLE_REQ
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Read-only name list, filled with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _BrokerName = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"brokerName")]
        public global::System.Collections.Generic.List<string> BrokerName { get => _BrokerName; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .ListProperty(BrokerName, nameof(BrokerName), Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"PayloadType:{PayloadType};ShortBrokerTitle:{ShortBrokerTitle}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDGetShortBrokerTitleRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_SHORT_BROKER_TITLE_RES)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_GET_SHORT_BROKER_TITLE_RES.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_GET_SHORT_BROKER_TITLE_RES
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Read-only list of title entries, appended to during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle> _ShortBrokerTitle = new global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle>();
        [global::ProtoBuf.ProtoMember(2, Name = @"shortBrokerTitle")]
        public global::System.Collections.Generic.List<ProtoCIDShortBrokerTitle> ShortBrokerTitle { get => _ShortBrokerTitle; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .ListProperty(ShortBrokerTitle, nameof(ShortBrokerTitle), Core.Protobuf.Common.ListPropertyOptions.None);
        }

        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"BrokerName:{BrokerName};BrokerTitleShort:{BrokerTitleShort};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerChangeShortBrokerTitleReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private




        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_REQ)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_REQ.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_REQ
                    :
                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Required, so protobuf-net writes it on every serialization, including when it holds an
        /// empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
        public string BrokerName { get; set; }

        /// <summary>
        /// Required, like BrokerName; the two travel together as fields 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerTitleShort")]
        public string BrokerTitleShort { get; set; }

        /// <summary>
        /// Logs both strings and leaves the tag out.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .Property(BrokerName, nameof(BrokerName))
                .Property(BrokerTitleShort, nameof(BrokerTitleShort));
        }

        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerChangeShortBrokerTitleRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_RES)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_RES. With the tag unset,
                // the message serializes only its extension data.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_RES
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"BrokerName:{BrokerName};BrokerTitleShort:{BrokerTitleShort};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerChangeShortBrokerTitleEvent : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private




        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_EVENT)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_EVENT.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_CHANGE_SHORT_BROKER_TITLE_EVENT
                    :
                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Required field 2; always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
        public string BrokerName { get; set; }

        /// <summary>
        /// Required field 3; always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerTitleShort")]
        public string BrokerTitleShort { get; set; }

        /// <summary>
        /// Logs the two strings; the tag is not logged.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .Property(BrokerName, nameof(BrokerName))
                .Property(BrokerTitleShort, nameof(BrokerTitleShort));
        }
    }
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerAWSCredentialsReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private





        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_AWS_CREDENTIALS_REQ)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_AWS_CREDENTIALS_REQ.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_AWS_CREDENTIALS_REQ
                    :


                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Checked uint view of the tag.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
    [global::System.Diagnostics.DebuggerDisplay(@"ApiAccessKey:{ApiAccessKey};ApiSecretKey:{ApiSecretKey};AwsRegion:{AwsRegion};PayloadType:{PayloadType};S3BucketName:{S3BucketName}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerAWSCredentialsRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tag backing field; null means unset.
        /// </summary>
        private








        global::System.Nullable<ProtoCHPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_AWS_CREDENTIALS_RES)]
        public ProtoCHPayloadType PayloadType {
            get
            {
                // Unset reads as CID_MANAGER_AWS_CREDENTIALS_RES.
                var x = __pbn__PayloadType; return x == null
                    ? ProtoCHPayloadType.CID_MANAGER_AWS_CREDENTIALS_RES
                    :
                    (ProtoCHPayloadType)x;
            }
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Null means unset: the getter returns "", and ShouldSerializeS3BucketName returns false.
        /// </summary>
        private string __pbn__S3BucketName;

        [global::ProtoBuf.ProtoMember(2, Name = @"s3BucketName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string S3BucketName { get => __pbn__S3BucketName ?? ""; set => __pbn__S3BucketName = value; }
        public bool ShouldSerializeS3BucketName() => __pbn__S3BucketName != null;
        /// <summary>
        /// Returns the member to the unset state, so field 2 is omitted again.
        /// </summary>
        public void ResetS3BucketName() => __pbn__S3BucketName = null;
        /// <summary>
        /// Same unset-versus-empty handling as S3BucketName, here for field 3.
        /// </summary>
        private string __pbn__AwsRegion;

        [global::ProtoBuf.ProtoMember(3, Name = @"awsRegion")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AwsRegion { get => __pbn__AwsRegion ?? ""; set => __pbn__AwsRegion = value; }
        public bool ShouldSerializeAwsRegion() => __pbn__AwsRegion != null;
        public void ResetAwsRegion() => __pbn__AwsRegion = null;
        /// <summary>
        /// Same optional-string handling, here for field 4.
        /// </summary>
        private string __pbn__ApiAccessKey;

        [global::ProtoBuf.ProtoMember(4, Name = @"apiAccessKey")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ApiAccessKey { get => __pbn__ApiAccessKey ?? ""; set => __pbn__ApiAccessKey = value; }
        public bool ShouldSerializeApiAccessKey() => __pbn__ApiAccessKey != null;
        public void ResetApiAccessKey() => __pbn__ApiAccessKey = null;
        /// <summary>
        /// Same optional-string handling, here for field 5.
        /// </summary>
        private string __pbn__ApiSecretKey;

        [global::ProtoBuf.ProtoMember(5, Name = @"apiSecretKey")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ApiSecretKey { get => __pbn__ApiSecretKey ?? ""; set => __pbn__ApiSecretKey = value; }
        public bool ShouldSerializeApiSecretKey() => __pbn__ApiSecretKey != null;
        public void ResetApiSecretKey() => __pbn__ApiSecretKey = null;
        /// <summary>
        /// Each Property call gets a presence flag from the matching ShouldSerialize method
        /// alongside the value. For ApiSecretKey the literal "***" is passed in place of the value,
        /// so the builder learns only whether the secret was set, never its text.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
            builder
                .Property(ApiAccessKey, ShouldSerializeApiAccessKey(), nameof(ApiAccessKey))
                .Property("***", ShouldSerializeApiSecretKey(), nameof(ApiSecretKey))
                .Property(AwsRegion, ShouldSerializeAwsRegion(), nameof(AwsRegion))
                .Property(S3BucketName, ShouldSerializeS3BucketName(), nameof(S3BucketName));
        }

        /// <summary>
        /// Checked uint view of the tag; it throws OverflowException if the enum value is out of
        /// range.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
