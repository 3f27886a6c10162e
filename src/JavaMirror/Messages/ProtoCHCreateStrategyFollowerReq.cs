/*
 * Request message naming a strategy provider and a follower trader account, with two optional
 * settings, serialized by protobuf-net under tags 1 to 5. Each optional field keeps a nullable
 * backing field, so an unset value can be told apart from one set to its default. The getters
 * return the default, ShouldSerialize* tells protobuf-net whether to write the field, and Reset*
 * makes it unset again. Unknown fields go to the extension object, and the Log method and the
 * IHasPayloadType view expose the message to shared code.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("FollowerCtidTraderAccountId:{FollowerCtidTraderAccountId};ForceMirroringMinVolume:{ForceMirroringMinVolume};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};VolumeFactor:{VolumeFactor}")]
    public partial class ProtoCHCreateStrategyFollowerReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Lets protobuf-net store and read fields whose tags this class does not declare. With
        /// createIfMissing false the holder is not created and may stay null.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null means the payload type was never set or was reset. The getter then reports
        /// CH_CREATE_STRATEGY_FOLLOWER_REQ and tag 1 is left out of the output.
        /// </summary>
        private global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(global::Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.CH_CREATE_STRATEGY_FOLLOWER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_STRATEGY_FOLLOWER_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required field: protobuf-net writes it even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"strategyProviderId")]
        public long StrategyProviderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"followerCtidTraderAccountId")]
        public long FollowerCtidTraderAccountId { get; set; }

        /// <summary>
        /// Setting VolumeFactor to 0.0 makes ShouldSerializeVolumeFactor true and writes tag 4. An
        /// unset field also reads as 0.0 but is omitted.
        /// </summary>
        private double? __pbn__VolumeFactor;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"volumeFactor")]
        public double VolumeFactor
        {
            get { return __pbn__VolumeFactor.GetValueOrDefault(); }
            set { __pbn__VolumeFactor = value; }
        }
        public bool ShouldSerializeVolumeFactor() => __pbn__VolumeFactor != null;
        public void ResetVolumeFactor() => __pbn__VolumeFactor = default(double?);
        /// <summary>
        /// A false from the getter can mean unset or explicitly false; only this backing field
        /// tells which.
        /// </summary>
        private bool? __pbn__ForceMirroringMinVolume;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"forceMirroringMinVolume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ForceMirroringMinVolume
        {
            get { return __pbn__ForceMirroringMinVolume.GetValueOrDefault(); }
            set { __pbn__ForceMirroringMinVolume = value; }
        }
        public bool ShouldSerializeForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume != null;
        public void ResetForceMirroringMinVolume() => __pbn__ForceMirroringMinVolume = default(bool?);

        /// <summary>
        /// Required fields are passed to the builder by value alone. Optional ones also pass their
        /// ShouldSerialize* result, so the builder learns whether each was set.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(FollowerCtidTraderAccountId, "FollowerCtidTraderAccountId")
                .Property(ForceMirroringMinVolume, ShouldSerializeForceMirroringMinVolume(), "ForceMirroringMinVolume")
                .Property(StrategyProviderId, "StrategyProviderId")
                .Property(VolumeFactor, ShouldSerializeVolumeFactor(), "VolumeFactor")
                ;
        }

        /// <summary>
        /// Converts through int to uint inside checked, so 5 becomes 5u, while a negative enum
        /// value throws OverflowException instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);
    }
}
