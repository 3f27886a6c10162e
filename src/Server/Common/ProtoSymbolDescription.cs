/*
 * Defines a protobuf-net message that carries a symbol id, an optional long description, and an
 * optional logo as raw bytes. Log records the id through Property and the description through
 * StringProperty with 80. The logo goes through Count rather than as its bytes.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{   
	[ProtoContract]
	public class ProtoSymbolDescription: IExtensible, ILoggableProtoObject
	{
		/// <summary>Field name = "symbolId".</summary>
		[ProtoMember(1, Name = @"symbolId", IsRequired = true)]
		public long SymbolId { get; set; }
		private string __pbn__LongDescription;
		/// <summary>Field name = "longDescription".</summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"longDescription")]
		[global::System.ComponentModel.DefaultValue("")]
		public string LongDescription
		{
			get => __pbn__LongDescription ?? "";
			set => __pbn__LongDescription = value;
		}

		public bool ShouldSerializeLongDescription() => __pbn__LongDescription != null;
		public void ResetLongDescription() => __pbn__LongDescription = null;

		/// <summary>
		/// Unlike the string fields, this getter has no fallback, so an unset logo reads null. Any
		/// non-null array, even an empty one, makes ShouldSerializeSymbolLogo true, and the array
		/// is written.
		/// </summary>
		private byte[] __pbn__SymbolLogo;
		/// <summary>Field name = "symbolLogo".</summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"symbolLogo")]
		public byte[] SymbolLogo
		{
			get => __pbn__SymbolLogo;
			set => __pbn__SymbolLogo = value;
		}

		public bool ShouldSerializeSymbolLogo() => __pbn__SymbolLogo != null;
		public void ResetSymbolLogo() => __pbn__SymbolLogo = null;
	    
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private global::ProtoBuf.IExtension __pbn__extensionData;
	  
		public void Log(IProtoLogBuilder protoLogger)
		{
			// The three Log calls are separate statements rather than a chain, so each one goes
			// directly to protoLogger.
			protoLogger.Property(SymbolId, nameof(SymbolId));
			protoLogger.StringProperty(LongDescription, nameof(LongDescription), 80);
			protoLogger.Count(SymbolLogo, nameof(SymbolLogo));
		}
	}
}
