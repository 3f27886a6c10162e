/*
 * GUI settings for one region as a protobuf message: a required region id, broker name and region
 * name, any number of country ISO codes, and an optional DefaultRegion flag. DefaultRegion keeps
 * its presence in a nullable bool, and GetValueOrDefault makes an unset flag read false.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoRegionGuiSettings : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private bool? __pbn__DefaultRegion;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "regionId", IsRequired = true)]
		public long RegionId
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "brokerName", IsRequired = true)]
		public string BrokerName
		{
			set;
			get;
		}

		[ProtoMember(3, Name = "countryIsoCode")]
		public List<string> CountryIsoCode { get; } = new List<string>();

		[ProtoMember(4, Name = "regionName", IsRequired = true)]
		public string RegionName
		{
			set;
			get;
		}

		[ProtoMember(5, Name = "defaultRegion")]
		public bool DefaultRegion
		{
			get
			{
				return __pbn__DefaultRegion.GetValueOrDefault();
			}
			set
			{
				__pbn__DefaultRegion = value;
			}
		}

		public bool ShouldSerializeDefaultRegion()
		{
			return __pbn__DefaultRegion.HasValue;
		}

		public void ResetDefaultRegion()
		{
			__pbn__DefaultRegion = null;
		}

		public void Log(IProtoLogBuilder protoLogger)
		{
			// DefaultRegion is logged with its presence flag, so the builder can tell an unset
			// flag from an explicit false.
			protoLogger.Property<string>(BrokerName, "BrokerName").ListProperty<string>(CountryIsoCode, "CountryIsoCode", ListPropertyOptions.None).Property<bool>(DefaultRegion, ShouldSerializeDefaultRegion(), "DefaultRegion")
				.Property<long>(RegionId, "RegionId")
				.Property<string>(RegionName, "RegionName");
		}
	}
}
