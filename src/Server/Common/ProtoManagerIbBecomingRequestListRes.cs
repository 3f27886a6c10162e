/*
 * Response message holding a repeated list of ProtoIbBecomingRequest entries under field 2. It
 * also has the payload tag, which defaults to PROTO_MANAGER_IB_BECOMING_REQUEST_LIST_RES. Callers
 * fill Request in place, and Log writes the list.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoManagerIbBecomingRequestListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUEST_LIST_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUEST_LIST_RES;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Getter-only and initialised empty, so it is never null. protobuf-net adds decoded items
		/// to this existing list, and an empty list puts no entries on the wire for field 2.
		/// </summary>
		[ProtoMember(2, Name = "request")]
		public List<ProtoIbBecomingRequest> Request { get; } = new List<ProtoIbBecomingRequest>();


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				return checked((uint)PayloadType);
			}
		}

		/// <summary>
		/// Public, so it can be called without casting to ILoggableProtoObject. It passes
		/// ListPropertyOptions.LogAll for the Request list.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.ListProperty(Request, "Request", ListPropertyOptions.LogAll);
		}
	}
}
