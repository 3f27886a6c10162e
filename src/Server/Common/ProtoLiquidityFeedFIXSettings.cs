/*
 * Protobuf-net contract carrying connection settings for a FIX session: login, socket host and
 * port, sender and target ids, a timezone, and start and end day-and-time pairs for the session
 * window. Every field is optional and kept in a nullable backing field, so the object records
 * which values were actually supplied. Getters substitute "" for strings, 0 for the port and
 * ProtoDayOfWeek.NONE for days. ShouldSerializeX reports presence to protobuf-net and to the
 * explicit Log implementation, and ResetX returns a field to the unset state. Times are plain
 * strings, and nothing in this class parses or validates them.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::ProtoBuf;

    /// <summary>
    /// The debugger summary reads the public getters, so unset fields show as empty or NONE rather
    /// than null, and it cannot show whether a value was supplied.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay(
                                               "Login:{Login};SenderCompId:{SenderCompId};SessionEndDay:{SessionEndDay};" + 
                                               "SessionEndTime:{SessionEndTime};SessionStartDay:{SessionStartDay};SessionStartTime:{SessionStartTime};" +
                                               "SocketHost:{SocketHost};SocketPort:{SocketPort};TargetCompId:{TargetCompId};" +
                                               "Timezone:{Timezone}")]
    public class ProtoLiquidityFeedFIXSettings : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Unknown-field store as in the other contracts; it is filled only when a message carries
        /// tags not declared here.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Null marks "not supplied", and assigning "" is a different state: ShouldSerializeLogin
        /// then returns true and an empty string is written.
        /// </summary>
        private string __pbn__Login;
        [global::ProtoBuf.ProtoMember(1, Name = @"login", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Login
        {
            // Never returns null, so callers can use the string without a null check even when the
            // field was absent.
            get { return __pbn__Login ?? ""; }
            set { __pbn__Login = value; }
        }
        
        /// <summary>
        /// Protobuf-net calls this by naming convention to decide whether to write tag 1; Log uses
        /// the same result as the presence flag.
        /// </summary>
        public bool ShouldSerializeLogin() => __pbn__Login != null;
        /// <summary>
        /// Clears the value back to null, so the next write omits the field and the getter returns
        /// "".
        /// </summary>
        public void ResetLogin() => __pbn__Login = null;
        
        private string __pbn__SocketHost;
        [global::ProtoBuf.ProtoMember(2, Name = @"socketHost", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SocketHost
        {
            get { return __pbn__SocketHost ?? ""; }
            set { __pbn__SocketHost = value; }
        }
        
        public bool ShouldSerializeSocketHost() => __pbn__SocketHost != null;
        public void ResetSocketHost() => __pbn__SocketHost = null;
        
        /// <summary>
        /// Example: a message without socketPort leaves this null, so SocketPort reads 0 and
        /// ShouldSerializeSocketPort is false. After SocketPort = 0 the read is still 0 but the
        /// flag is true, so the 0 is written.
        /// </summary>
        private int? __pbn__SocketPort;
        [global::ProtoBuf.ProtoMember(3, Name = @"socketPort", IsRequired = false)]
        public int SocketPort
        {
            get { return __pbn__SocketPort ?? default(int); }
            set { __pbn__SocketPort = value; }
        }
        
        public bool ShouldSerializeSocketPort() => __pbn__SocketPort != null;
        public void ResetSocketPort() => __pbn__SocketPort = null;
        
        private string __pbn__SenderCompId;
        [global::ProtoBuf.ProtoMember(4, Name = @"senderCompId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SenderCompId
        {
            get { return __pbn__SenderCompId ?? ""; }
            set { __pbn__SenderCompId = value; }
        }
        
        public bool ShouldSerializeSenderCompId() => __pbn__SenderCompId != null;
        public void ResetSenderCompId() => __pbn__SenderCompId = null;
        
        private string __pbn__TargetCompId;
        [global::ProtoBuf.ProtoMember(5, Name = @"targetCompId", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TargetCompId
        {
            get { return __pbn__TargetCompId ?? ""; }
            set { __pbn__TargetCompId = value; }
        }
        
        public bool ShouldSerializeTargetCompId() => __pbn__TargetCompId != null;
        public void ResetTargetCompId() => __pbn__TargetCompId = null;
        
        /// <summary>
        /// Timezone is stored as free text; nothing here checks that it names a real zone.
        /// </summary>
        private string __pbn__Timezone;
        [global::ProtoBuf.ProtoMember(6, Name = @"timezone", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Timezone
        {
            get { return __pbn__Timezone ?? ""; }
            set { __pbn__Timezone = value; }
        }
        
        public bool ShouldSerializeTimezone() => __pbn__Timezone != null;
        public void ResetTimezone() => __pbn__Timezone = null;
        
        /// <summary>
        /// Unset reads as ProtoDayOfWeek.NONE, matching the DefaultValue attribute; only
        /// ShouldSerializeSessionStartDay tells an explicit NONE from an absent day.
        /// </summary>
        private ProtoDayOfWeek? __pbn__SessionStartDay;
        [global::ProtoBuf.ProtoMember(7, Name = @"sessionStartDay", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoDayOfWeek.NONE)]
        public ProtoDayOfWeek SessionStartDay
        {
            get { return __pbn__SessionStartDay ?? ProtoDayOfWeek.NONE; }
            set { __pbn__SessionStartDay = value; }
        }
        
        public bool ShouldSerializeSessionStartDay() => __pbn__SessionStartDay != null;
        public void ResetSessionStartDay() => __pbn__SessionStartDay = null;
        
        /// <summary>
        /// Kept as a string rather than a time type, so the format is whatever the sender wrote.
        /// </summary>
        private string __pbn__SessionStartTime;
        [global::ProtoBuf.ProtoMember(8, Name = @"sessionStartTime", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SessionStartTime
        {
            get { return __pbn__SessionStartTime ?? ""; }
            set { __pbn__SessionStartTime = value; }
        }
        
        public bool ShouldSerializeSessionStartTime() => __pbn__SessionStartTime != null;
        public void ResetSessionStartTime() => __pbn__SessionStartTime = null;
        
        /// <summary>
        /// Same presence rules as SessionStartDay: an absent end day and an explicit NONE read
        /// alike.
        /// </summary>
        private ProtoDayOfWeek? __pbn__SessionEndDay;
        [global::ProtoBuf.ProtoMember(9, Name = @"sessionEndDay", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoDayOfWeek.NONE)]
        public ProtoDayOfWeek SessionEndDay
        {
            get { return __pbn__SessionEndDay ?? ProtoDayOfWeek.NONE; }
            set { __pbn__SessionEndDay = value; }
        }
        
        public bool ShouldSerializeSessionEndDay() => __pbn__SessionEndDay != null;
        public void ResetSessionEndDay() => __pbn__SessionEndDay = null;
        
        private string __pbn__SessionEndTime;
        [global::ProtoBuf.ProtoMember(10, Name = @"sessionEndTime", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SessionEndTime
        {
            get { return __pbn__SessionEndTime ?? ""; }
            set { __pbn__SessionEndTime = value; }
        }

        public bool ShouldSerializeSessionEndTime() => __pbn__SessionEndTime != null;

        public void ResetSessionEndTime() => __pbn__SessionEndTime = null;

        /// <summary>
        /// Implemented explicitly, so it can be called only through an ILoggableProtoObject
        /// reference, not on a ProtoLiquidityFeedFIXSettings variable. Properties are passed in
        /// alphabetical order, each with its ShouldSerialize result, so the builder receives the
        /// defaulted value together with whether it was set.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
            => builder
            .Property(Login,                ShouldSerializeLogin(),             "Login")
            .Property(SenderCompId,         ShouldSerializeSenderCompId(),      "SenderCompId")
            .Property(SessionEndDay,        ShouldSerializeSessionEndDay(),     "SessionEndDay")
            .Property(SessionEndTime,       ShouldSerializeSessionEndTime(),    "SessionEndTime")
            .Property(SessionStartDay,      ShouldSerializeSessionStartDay(),   "SessionStartDay")
            .Property(SessionStartTime,     ShouldSerializeSessionStartTime(),  "SessionStartTime")
            .Property(SocketHost,           ShouldSerializeSocketHost(),        "SocketHost")
            .Property(SocketPort,           ShouldSerializeSocketPort(),        "SocketPort")
            .Property(TargetCompId,         ShouldSerializeTargetCompId(),      "TargetCompId")
            .Property(Timezone,             ShouldSerializeTimezone(),          "Timezone");
    }
}
