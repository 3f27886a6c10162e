/*
 * Pairs a locale with a title as a protobuf-net message. Both fields are required, unknown fields
 * are kept in the extension object, and Log writes the two values to the log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoLocalization : IExtensible, ILoggableProtoObject
    {
        #region Properties
        [ProtoMember(1, Name = "locale", IsRequired = true)]
        public string Locale { get; set; }

        [ProtoMember(2, Name = "title", IsRequired = true)]
        public string Title { get; set; }
        #endregion

        #region IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private IExtension __pbn__extensionData;
        #endregion

        #region ILoggableProtoObject
        /// <summary>
        /// Log is a public method rather than an explicit interface implementation, so it can be
        /// called on the class without casting to the interface.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        => protoLogger
            .Property(Locale, nameof(Locale))
            .Property(Title, nameof(Title));
        #endregion
    }
}
