/*
 * Parameters of a margin call notification as a protobuf message: a required call name and margin
 * level threshold, plus an optional ShowAlert flag whose presence is tracked in a nullable bool.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHNotificationMarginCallParams : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null when unset; ShowAlert then reads false, and ShouldSerializeShowAlert lets
		/// protobuf-net skip field 3.
		/// </summary>
		private bool? __pbn__ShowAlert;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "callName", IsRequired = true)]
		public string CallName
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "marginLevelThreshold", IsRequired = true)]
		public double MarginLevelThreshold
		{
			set;
			get;
		}

		[ProtoMember(3, Name = "showAlert")]
		public bool ShowAlert
		{
			get
			{
				return (__pbn__ShowAlert ?? false);
			}
			set
			{
				__pbn__ShowAlert = value;
			}
		}

		public bool ShouldSerializeShowAlert()
		{
			return (__pbn__ShowAlert != null);
		}

		public void ResetShowAlert()
		{
			__pbn__ShowAlert = null;
		}

		/// <summary>
		/// Public rather than explicit, so callers can invoke it without casting to
		/// ILoggableProtoObject; it writes only the threshold and the call name.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property<double>(MarginLevelThreshold, "MarginLevelThreshold").Property<string>(CallName, "CallName");
		}
	}
}
