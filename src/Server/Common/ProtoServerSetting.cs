/*
 * Defines a protobuf-net key-value setting message: a required ProtoServerSettingType key and an
 * optional string value that reads "" while unset. Both go to the log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Key:{Key};Value:{Value}")]
    public class ProtoServerSetting : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "key", IsRequired = true)]
        public ProtoServerSettingType Key { get; set; } = ProtoServerSettingType.END_OF_DAY_TIME;

        private string __pbn__Value;
        [ProtoMember(2, Name = "value")]
        [DefaultValue("")]
        public string Value
        {
            get => __pbn__Value ?? "";
            set => __pbn__Value = value;
        }
        public bool ShouldSerializeValue() => __pbn__Value != null;
        public void ResetValue() => __pbn__Value = null;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Key, "Key")
                .Property(Value, ShouldSerializeValue(), "Value");
        }
    }
}
