/*
 * Response message that returns the followers as a repeated field under tag 2, with the payload
 * type under tag 1 reading as JM_FOLLOWER_LIST_RES when unset. It keeps unknown fields, exposes
 * its payload type as a uint and logs every element of the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public partial class ProtoJMFollowerListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// The get-only list is created with the object and is never null, so protobuf-net adds
        /// decoded followers to it, and an empty list writes nothing under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"follower", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoJMFollower> Follower { get; } = new List<ProtoJMFollower>();

        /// <summary>
        /// Declared after the list but still tag 1; the wire order follows the tag numbers, not the
        /// source order.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_FOLLOWER_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_FOLLOWER_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
            /// <summary>
            /// Checked conversion through int, so a negative payload type throws.
            /// </summary>
            uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

            /// <summary>
            /// LogAll is passed so every follower in the list is handed to the logger.
            /// </summary>
            public void Log(IProtoLogBuilder protoLogger)
            {
                protoLogger.ListProperty(Follower, "Follower", ListPropertyOptions.LogAll);
            }
    }
}
