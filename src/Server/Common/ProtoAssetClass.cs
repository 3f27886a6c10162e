/*
 * Represents an asset class as a protobuf-net message whose four fields are all optional. Each is
 * stored as a nullable value that reads back as 0, "", 0 or false when unset, and Log passes the
 * raw values to an IProtoLogBuilder.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    [global::ProtoBuf.ProtoContract()]
    public class ProtoAssetClass : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {

        /// <summary>
        /// Keeps wire fields this contract does not map, so they are written back out on
        /// re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private long? __pbn__Id;

        [global::ProtoBuf.ProtoMember(1, Name = @"id")]
        public long Id
        {
            get => __pbn__Id ?? 0L;
            set => __pbn__Id = value;
        }

        public bool ShouldSerializeId() => __pbn__Id != null;

        public void ResetId() => __pbn__Id = null;

        private string __pbn__Name;

        [global::ProtoBuf.ProtoMember(2, Name = @"name")]
        [DefaultValue("")]
        public string Name
        {
            get => __pbn__Name ?? "";
            set => __pbn__Name = value;
        }

        public bool ShouldSerializeName() => __pbn__Name != null;

        public void ResetName() => __pbn__Name = null;

        private double? __pbn__SortingNumber;

        [global::ProtoBuf.ProtoMember(3, Name = @"sortingNumber")]
        public double SortingNumber
        {
            get => __pbn__SortingNumber ?? 0D;
            set => __pbn__SortingNumber = value;
        }

        public bool ShouldSerializeSortingNumber() => __pbn__SortingNumber != null;

        public void ResetSortingNumber() => __pbn__SortingNumber = null;

        private bool? __pbn__DefaultLots;

        /// <summary>
        /// The field numbers jump from 3 to 6. If fields 4 or 5 arrive on the wire, protobuf-net
        /// stores them in the extension slot rather than on a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"defaultLots")]
        public bool DefaultLots
        {
            get => __pbn__DefaultLots ?? false;
            set => __pbn__DefaultLots = value;
        }

        public bool ShouldSerializeDefaultLots() => __pbn__DefaultLots != null;

        public void ResetDefaultLots() => __pbn__DefaultLots = null;

        /// <summary>
        /// Unlike the deal classes, this Log is public and passes no presence flags. An unset Id,
        /// Name, SortingNumber or DefaultLots therefore reaches the builder as its default value
        /// and cannot be told apart from an explicit 0, "" or false.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Id, nameof(Id))
                .Property(Name, nameof(Name))
                .Property(SortingNumber, nameof(SortingNumber))
                .Property(DefaultLots, nameof(DefaultLots));
        }
    }
}
