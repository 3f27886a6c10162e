/*
 * Event message about a user's profile, with a user id, two string results and the payload type,
 * every one of them optional. Each field keeps a nullable or null-able backing value. A getter
 * returns 0 or "" when its field is unset, while ShouldSerializeX reports whether it was actually
 * set. protobuf-net uses those methods to decide what to write, and the Log method passes the same
 * flags to the builder. ResetX puts a field back to unset.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[DebuggerDisplay("AppropriatenessDecision:{AppropriatenessDecision};PayloadType:{PayloadType};ScoreStatus:{ScoreStatus};UserId:{UserId}")]
	[ProtoContract]
	public class ProtoCHVeldarixProfileUpdateEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Null means absent. UserId then reads 0, so a consumer must call ShouldSerializeUserId to
		/// tell a missing user id from a zero one.
		/// </summary>
		private long? __pbn__UserId;

		/// <summary>
		/// Unset strings read as "", and assigning null through the setter has the same effect as
		/// calling the matching Reset method.
		/// </summary>
		private string __pbn__AppropriatenessDecision;

		private string __pbn__ScoreStatus;

		/// <summary>
		/// Unset reads as CH_VELDARIX_PROFILE_UPDATE_EVENT but is not serialized until assigned.
		/// </summary>
		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_VELDARIX_PROFILE_UPDATE_EVENT)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;
				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_VELDARIX_PROFILE_UPDATE_EVENT;
				}
				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		[ProtoMember(2, Name = "userId")]
		public long UserId
		{
			get
			{
				return __pbn__UserId.GetValueOrDefault();
			}
			set
			{
				__pbn__UserId = value;
			}
		}

		[ProtoMember(3, Name = "appropriatenessDecision")]
		[DefaultValue("")]
		public string AppropriatenessDecision
		{
			get
			{
				return __pbn__AppropriatenessDecision ?? "";
			}
			set
			{
				__pbn__AppropriatenessDecision = value;
			}
		}

		[ProtoMember(4, Name = "scoreStatus")]
		[DefaultValue("")]
		public string ScoreStatus
		{
			get
			{
				return __pbn__ScoreStatus ?? "";
			}
			set
			{
				__pbn__ScoreStatus = value;
			}
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				return checked((uint)PayloadType);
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

		public bool ShouldSerializeUserId()
		{
			return __pbn__UserId.HasValue;
		}

		public void ResetUserId()
		{
			__pbn__UserId = null;
		}

		public bool ShouldSerializeAppropriatenessDecision()
		{
			return __pbn__AppropriatenessDecision != null;
		}

		public void ResetAppropriatenessDecision()
		{
			__pbn__AppropriatenessDecision = null;
		}

		public bool ShouldSerializeScoreStatus()
		{
			return __pbn__ScoreStatus != null;
		}

		public void ResetScoreStatus()
		{
			__pbn__ScoreStatus = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Logs the three data fields with their presence flags, in name order; the payload
			// type is not logged.
			builder.Property<string>(AppropriatenessDecision, ShouldSerializeAppropriatenessDecision(), "AppropriatenessDecision").Property<string>(ScoreStatus, ShouldSerializeScoreStatus(), "ScoreStatus").Property<long>(UserId, ShouldSerializeUserId(), "UserId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
