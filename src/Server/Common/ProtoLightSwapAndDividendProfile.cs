/*
 * A short form of a swap-and-dividend profile holding only id, name and description, as a
 * protobuf-net contract. Id and name are required; description is optional, tracked through a
 * nullable backing field so the serializer can tell unset from empty.
 */
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};Name:{Name};SwapAndDividendProfileId:{SwapAndDividendProfileId}")]
    public class ProtoLightSwapAndDividendProfile : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"swapAndDividendProfileId")]
        public long SwapAndDividendProfileId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name")]
        public string Name { get; set; }

        /// <summary>
        /// Reads return "" when unset, matching the DefaultValue attribute; assigning null through
        /// the setter returns the field to unset, the same as ResetDescription.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"description")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        /// <summary>
        /// protobuf-net calls this to decide whether to write field 3: true once any non-null
        /// value, even "", has been assigned.
        /// </summary>
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(Description, ShouldSerializeDescription(), nameof(Description))
            .Property(Name, nameof(Name))
            .Property(SwapAndDividendProfileId, nameof(SwapAndDividendProfileId))

            ;
    }
}
