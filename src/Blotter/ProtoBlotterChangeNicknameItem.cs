/*
 * Holds an old and a new nickname as optional protobuf-net fields and passes them to a log builder
 * through SecureProperty. Nullable backing strings track presence: an unset field reads as an
 * empty string, ShouldSerialize tells protobuf-net whether to write it, and Reset clears it back
 * to unset.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    [DebuggerDisplay("Nickname:{Nickname};OldNickname:{OldNickname}")]
    public class ProtoBlotterChangeNicknameItem : IExtensible, ILoggableProtoObject
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "oldNickname")]
        [global::System.ComponentModel.DefaultValue("")]
        public string OldNickname
        {
            get => __pbn__OldNickname ?? "";
            // Assigning null here also marks the field unset, so it is not serialized.
            set => __pbn__OldNickname = value;
        }
        public bool ShouldSerializeOldNickname() => __pbn__OldNickname != null;
        public void ResetOldNickname() => __pbn__OldNickname = null;

        [global::ProtoBuf.ProtoMember(2, Name = "nickname")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Nickname
        {
            get => __pbn__Nickname ?? "";
            set => __pbn__Nickname = value;
        }
        public bool ShouldSerializeNickname() => __pbn__Nickname != null;
        public void ResetNickname() => __pbn__Nickname = null;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
        private string __pbn__OldNickname;
        private string __pbn__Nickname;

        /// <summary>
        /// Implemented explicitly, so it can be reached only through an ILoggableProtoObject
        /// reference. The ShouldSerialize results let the builder tell an unset nickname from one
        /// set to an empty string.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .SecureProperty(Nickname, ShouldSerializeNickname(), nameof(Nickname))
                .SecureProperty(OldNickname, ShouldSerializeOldNickname(), nameof(OldNickname));
        }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }

}
