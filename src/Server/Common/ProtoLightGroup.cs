/*
 * Defines a protobuf-net message describing a group: a required GroupId and Enabled flag, plus
 * optional flags, ids, a name, a description and a margin stopout value. Every optional member
 * follows one pattern: a nullable backing field, a property that reads the type's default while
 * unset, a ShouldSerialize method that protobuf-net consults before writing, and a Reset method
 * that clears it back to unset. The explicit Log hands every property, with its set flag where it
 * has one, to the log builder, and the DebuggerDisplay attribute shows the same properties in the
 * debugger.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Wire compatibility rests on the ProtoMember tag numbers, not on property names or their
    /// order in the class. The tags here run 1 to 4, 9, 11, 13 to 15 and 23 to 29, and changing or
    /// reusing one breaks decoding for peers built against the old contract.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("CopyDisabled:{CopyDisabled};CopyProvidingDisabled:{CopyProvidingDisabled};Deleted:{Deleted};Description:{Description};Enabled:{Enabled};GroupId:{GroupId};HasAccess:{HasAccess};IsDealingDesk:{IsDealingDesk};IsFakeSpreadBetting:{IsFakeSpreadBetting};MarginStopout:{MarginStopout};MaxAutoExecutionSizeProfileId:{MaxAutoExecutionSizeProfileId};Name:{Name};NegativeBalanceProtection:{NegativeBalanceProtection};PriceStreamId:{PriceStreamId};RegionId:{RegionId};SwapEnabled:{SwapEnabled}")]
    public class ProtoLightGroup : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from the wire that match no member here, through protobuf-net's
        /// IExtensible support. They are kept on the object and written back out when it is
        /// serialized again.
        /// </summary>
        private IExtension __pbn__extensionData;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required, so it is written even when 0; a default-constructed group still sends GroupId
        /// 0.
        /// </summary>
        [ProtoMember(1, Name = "groupId", IsRequired = true)]
        public long GroupId { get; set; }
        
        private string __pbn__Name;
        [ProtoMember(2, Name = "name")]
        [DefaultValue("")]
        public string Name
        {
            // Reads "" while unset; assigning null through the setter has the same effect as
            // ResetName().
            get => __pbn__Name ?? "";
            set => __pbn__Name = value;
        }
        public bool ShouldSerializeName() => __pbn__Name != null;
        public void ResetName() => __pbn__Name = null;

        /// <summary>
        /// Enabled is required and stored directly, so unlike the optional flags it has no unset
        /// state and a false value is written like any other.
        /// </summary>
        [ProtoMember(3, Name = "enabled", IsRequired = true)]
        public bool Enabled { get; set; }

        private bool? __pbn__SwapEnabled;
        [ProtoMember(4, Name = "swapEnabled")]
        public bool SwapEnabled
        {
            // Reads false while unset. SwapEnabled = false still marks the field present and sends
            // it, so use ResetSwapEnabled to leave it out.
            get => __pbn__SwapEnabled ?? default(bool);
            set => __pbn__SwapEnabled = value;
        }
        public bool ShouldSerializeSwapEnabled() => __pbn__SwapEnabled != null;
        public void ResetSwapEnabled() => __pbn__SwapEnabled = null;

        private double? __pbn__MarginStopout;
        [ProtoMember(9, Name = "marginStopout")]
        public double MarginStopout
        {
            // Reads 0.0 while unset. A caller that must tell a real zero stopout from an absent
            // one has to check ShouldSerializeMarginStopout.
            get => __pbn__MarginStopout ?? default(double);
            set => __pbn__MarginStopout = value;
        }
        public bool ShouldSerializeMarginStopout() => __pbn__MarginStopout != null;
        public void ResetMarginStopout() => __pbn__MarginStopout = null;

        private string __pbn__Description;
        [ProtoMember(11, Name = "description")]
        [DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;

        private long? __pbn__PriceStreamId;
        [ProtoMember(13, Name = "priceStreamId")]
        public long PriceStreamId
        {
            get => __pbn__PriceStreamId ?? default(long);
            // Reads 0 while unset. Check ShouldSerializePriceStreamId before treating 0 as a real
            // id; the same applies to MaxAutoExecutionSizeProfileId and RegionId.
            set => __pbn__PriceStreamId = value;
        }
        public bool ShouldSerializePriceStreamId() => __pbn__PriceStreamId != null;
        public void ResetPriceStreamId() => __pbn__PriceStreamId = null;

        private bool? __pbn__Deleted;
        [ProtoMember(14, Name = "deleted")]
        public bool Deleted
        {
            // Deleted is optional here, so an unset field reads as false, the same as a group
            // explicitly marked not deleted.
            get => __pbn__Deleted ?? default(bool);
            set => __pbn__Deleted = value;
        }
        public bool ShouldSerializeDeleted() => __pbn__Deleted != null;
        public void ResetDeleted() => __pbn__Deleted = null;

        private bool? __pbn__HasAccess;
        [ProtoMember(15, Name = "hasAccess")]
        [DefaultValue(false)]
        public bool HasAccess
        {
            get => __pbn__HasAccess ?? default(bool);
            set => __pbn__HasAccess = value;
        }
        /// <summary>
        /// Only this method tells whether HasAccess was set or received. Reading the property alone
        /// cannot tell false from absent.
        /// </summary>
        public bool ShouldSerializeHasAccess() => __pbn__HasAccess != null;
        public void ResetHasAccess() => __pbn__HasAccess = null;

        private bool? __pbn__IsDealingDesk;
        [ProtoMember(23, Name = "isDealingDesk")]
        public bool IsDealingDesk
        {
            get => __pbn__IsDealingDesk ?? default(bool);
            set => __pbn__IsDealingDesk = value;
        }
        public bool ShouldSerializeIsDealingDesk() => __pbn__IsDealingDesk != null;
        public void ResetIsDealingDesk() => __pbn__IsDealingDesk = null;

        private long? __pbn__MaxAutoExecutionSizeProfileId;
        [ProtoMember(24, Name = "maxAutoExecutionSizeProfileId")]
        public long MaxAutoExecutionSizeProfileId
        {
            get => __pbn__MaxAutoExecutionSizeProfileId ?? default(long);
            set => __pbn__MaxAutoExecutionSizeProfileId = value;
        }
        public bool ShouldSerializeMaxAutoExecutionSizeProfileId() => __pbn__MaxAutoExecutionSizeProfileId != null;
        public void ResetMaxAutoExecutionSizeProfileId() => __pbn__MaxAutoExecutionSizeProfileId = null;
        
        private long? __pbn__RegionId;
        [ProtoMember(25, Name = "regionId")]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;

        private bool? __pbn__CopyDisabled;
        [ProtoMember(26, Name = "copyDisabled")]
        [DefaultValue(false)]
        public bool CopyDisabled
        {
            get => __pbn__CopyDisabled ?? default(bool);
            set => __pbn__CopyDisabled = value;
        }
        public bool ShouldSerializeCopyDisabled() => __pbn__CopyDisabled != null;
        public void ResetCopyDisabled() => __pbn__CopyDisabled = null;

        private bool? __pbn__CopyProvidingDisabled;
        [ProtoMember(27, Name = "copyProvidingDisabled")]
        [DefaultValue(false)]
        public bool CopyProvidingDisabled
        {
            get => __pbn__CopyProvidingDisabled ?? default(bool);
            set => __pbn__CopyProvidingDisabled = value;
        }
        public bool ShouldSerializeCopyProvidingDisabled() => __pbn__CopyProvidingDisabled != null;
        public void ResetCopyProvidingDisabled() => __pbn__CopyProvidingDisabled = null;

        private bool? __pbn__IsFakeSpreadBetting;
        [ProtoMember(28, Name = "isFakeSpreadBetting")]
        public bool IsFakeSpreadBetting
        {
            get => __pbn__IsFakeSpreadBetting ?? default(bool);
            set => __pbn__IsFakeSpreadBetting = value;
        }
        public bool ShouldSerializeIsFakeSpreadBetting() => __pbn__IsFakeSpreadBetting != null;
        public void ResetIsFakeSpreadBetting() => __pbn__IsFakeSpreadBetting = null;

        private bool? __pbn__NegativeBalanceProtection;
        [ProtoMember(29, Name = "negativeBalanceProtection")]
        public bool NegativeBalanceProtection
        {
            get => __pbn__NegativeBalanceProtection ?? default(bool);
            set => __pbn__NegativeBalanceProtection = value;
        }
        public bool ShouldSerializeNegativeBalanceProtection() => __pbn__NegativeBalanceProtection != null;
        public void ResetNegativeBalanceProtection() => __pbn__NegativeBalanceProtection = null;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// ILoggableProtoObject reference. Properties go to the builder in alphabetical order.
        /// Enabled and GroupId are passed without a set flag because they have no unset state, and
        /// NegativeBalanceProtection goes through SecureProperty instead of Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(CopyDisabled, ShouldSerializeCopyDisabled(), "CopyDisabled")
                .Property(CopyProvidingDisabled, ShouldSerializeCopyProvidingDisabled(), "CopyProvidingDisabled")
                .Property(Deleted, ShouldSerializeDeleted(), "Deleted")
                .Property(Description, ShouldSerializeDescription(), "Description")
                .Property(Enabled, "Enabled")
                .Property(GroupId, "GroupId")
                .Property(HasAccess, ShouldSerializeHasAccess(), "HasAccess")
                .Property(IsDealingDesk, ShouldSerializeIsDealingDesk(), "IsDealingDesk")
                .Property(IsFakeSpreadBetting, ShouldSerializeIsFakeSpreadBetting(), "IsFakeSpreadBetting")
                .Property(MarginStopout, ShouldSerializeMarginStopout(), "MarginStopout")
                .Property(MaxAutoExecutionSizeProfileId, ShouldSerializeMaxAutoExecutionSizeProfileId(), "MaxAutoExecutionSizeProfileId")
                .Property(Name, ShouldSerializeName(), "Name")
                .SecureProperty(NegativeBalanceProtection, ShouldSerializeNegativeBalanceProtection(), "NegativeBalanceProtection")
                .Property(PriceStreamId, ShouldSerializePriceStreamId(), "PriceStreamId")
                .Property(RegionId, ShouldSerializeRegionId(), "RegionId")
                .Property(SwapEnabled, ShouldSerializeSwapEnabled(), "SwapEnabled");
        }
    }
}
