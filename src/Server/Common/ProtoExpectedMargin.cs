/*
 * Defines a protobuf-net message with a required buy margin and sell margin, and an optional
 * volume and stake. Volume and Stake keep nullable backing fields, so a caller can send an
 * explicit 0 that stays distinct from leaving the field out.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	public class ProtoExpectedMargin: IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Example: after Volume = 0, the getter still returns 0, but ShouldSerializeVolume turns
		/// true and tag 1 is written. ResetVolume makes it false again.
		/// </summary>
		private long? __pbn__Volume;
		/// <summary>Field name = "volume".</summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"volume")]
		public long Volume
		{
			get { return __pbn__Volume ?? default(long); }
			set { __pbn__Volume = value; }
		}

		public bool ShouldSerializeVolume() => __pbn__Volume != null;
		public void ResetVolume() => __pbn__Volume = null;

		/// <summary>Field name = "buyMargin".</summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"buyMargin", IsRequired = true)]
		public long BuyMargin { get; set; }
		/// <summary>Field name = "sellMargin".</summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"sellMargin", IsRequired = true)]
		public long SellMargin { get; set; }

		private long? __pbn__Stake;
		/// <summary>Field name = "stake".</summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"stake")]
		public long Stake
		{
			get { return __pbn__Stake ?? default(long); }
			set { __pbn__Stake = value; }
		}

		public bool ShouldSerializeStake() => __pbn__Stake != null;
		public void ResetStake() => __pbn__Stake = null;
	    
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;

		/// <summary>
		/// Logs the optional fields first, each with its presence flag, and then the two required
		/// margins.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Volume, ShouldSerializeVolume(), nameof(Volume))
				.Property(Stake, ShouldSerializeStake(), nameof(Stake))
				.Property(BuyMargin, nameof(BuyMargin))
				.Property(SellMargin, nameof(SellMargin))
				;
		}
	}
}
