/*
 * Holds a free-form blotter message as a protobuf contract with two required text fields and six
 * optional ones, and logs them. Each optional field keeps a nullable backing string whose null
 * means absent. Its getter turns that null into an empty string, its ShouldSerialize method tells
 * protobuf-net and the log builder whether to emit the field, and its Reset method makes it absent
 * again. Log passes every property to the builder in alphabetical order, and only the optional
 * ones carry a presence flag.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    [DebuggerDisplay(
        "Action:{Action};" +
        "Asset:{Asset};" +
        "Body:{Body};" +
        "Description:{Description};" +
        "Direction:{Direction};" +
        "ImageUrl:{ImageUrl};" +
        "Symbol:{Symbol};" +
        "Title:{Title}")]
    public class ProtoBlotterCustomMessage : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required fields have no nullable backing field, so their presence cannot be tested the
        /// way the optional fields below can.
        /// </summary>
        [ProtoMember(1, Name = "title", IsRequired = true)]
        public string Title { get; set; }
        [ProtoMember(2, Name = "description", IsRequired = true)]
        public string Description { get; set; }
        [ProtoMember(3, Name = "body")]
        [DefaultValue("")]
        public string Body
        {
            // Never returns null, so reading Body cannot tell an unset value from an empty one;
            // use ShouldSerializeBody for that. For example, Body = "" makes ShouldSerializeBody
            // true and writes an empty field, while a fresh object writes nothing.
            get => __pbn__Body ?? "";
            set => __pbn__Body = value;
        }
        private string __pbn__Body;

        /// <summary>
        /// Found by protobuf-net through its ShouldSerialize naming pattern, and also passed to the
        /// log builder in Log.
        /// </summary>
        public bool ShouldSerializeBody() => __pbn__Body != null;

        public void ResetBody()
        {
            __pbn__Body = null;
        }

        [ProtoMember(4, Name = "imageUrl")]
        [DefaultValue("")]
        public string ImageUrl
        {
            get => __pbn__ImageUrl ?? "";
            set => __pbn__ImageUrl = value;
        }
        private string __pbn__ImageUrl;

        public bool ShouldSerializeImageUrl() => __pbn__ImageUrl != null;

        public void ResetImageUrl()
        {
            __pbn__ImageUrl = null;
        }

        [ProtoMember(5, Name = "action")]
        [DefaultValue("")]
        public string Action
        {
            get => __pbn__Action ?? "";
            set => __pbn__Action = value;
        }
        private string __pbn__Action;

        public bool ShouldSerializeAction() => __pbn__Action != null;

        public void ResetAction()
        {
            __pbn__Action = null;
        }

        [ProtoMember(6, Name = "direction")]
        [DefaultValue("")]
        public string Direction
        {
            get => __pbn__Direction ?? "";
            set => __pbn__Direction = value;
        }
        private string __pbn__Direction;

        public bool ShouldSerializeDirection() => __pbn__Direction != null;

        public void ResetDirection()
        {
            __pbn__Direction = null;
        }

        [ProtoMember(7, Name = "symbol")]
        [DefaultValue("")]
        public string Symbol
        {
            get => __pbn__Symbol ?? "";
            set => __pbn__Symbol = value;
        }
        private string __pbn__Symbol;

        public bool ShouldSerializeSymbol() => __pbn__Symbol != null;

        public void ResetSymbol()
        {
            __pbn__Symbol = null;
        }

        [ProtoMember(8, Name = "asset")]
        [DefaultValue("")]
        public string Asset
        {
            get => __pbn__Asset ?? "";
            set => __pbn__Asset = value;
        }
        private string __pbn__Asset;

        public bool ShouldSerializeAsset() => __pbn__Asset != null;

        public void ResetAsset()
        {
            __pbn__Asset = null;
        }

        /// <summary>
        /// This is an explicit implementation, so it is reached only through an
        /// ILoggableProtoObject reference. The optional properties pass their presence flag, while
        /// Description and Title are required and use the overload without one.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(Action, ShouldSerializeAction(), nameof(Action))
            .Property(Asset, ShouldSerializeAsset(), nameof(Asset))
            .Property(Body, ShouldSerializeBody(), nameof(Body))
            .Property(Description, nameof(Description))
            .Property(Direction, ShouldSerializeDirection(), nameof(Direction))
            .Property(ImageUrl, ShouldSerializeImageUrl(), nameof(ImageUrl))
            .Property(Symbol, ShouldSerializeSymbol(), nameof(Symbol))
            .Property(Title, nameof(Title));
    }
}
