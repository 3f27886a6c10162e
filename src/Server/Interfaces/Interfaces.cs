/*
 * Declares small contracts that let generic code reach fields shared by unrelated message types: a
 * time range, group, trader or position id, a last-update timestamp, symbol sorting data, an id
 * setter and a response accessor.
 */
namespace Core.Protobuf.Server.Interfaces {
	public interface IProtoHistoryListReq {
		long FromTimestamp { get; set; }
		long ToTimestamp { get; set; }
	}
	public interface IProtoObjectWithUtcLastUpdateTimestamp {
		long UtcLastUpdateTimestamp { get; }
	}
	public interface IProtoPerGroupListRequest {
		long GroupId { get; set; }
	}
	public interface IProtoPerTraderListRequest {
		long TraderId { get; set; }
	}
	public interface IProtoPositionListRequest {
		long PositionId { get; set; }
	}
	public interface IProtoSymbol {
		long SymbolCategoryId { get; }
		double SortingNumber { get; }
	}
	/// <summary>
	/// The self-referencing constraint requires T to implement this interface and have a
	/// parameterless constructor, so generic code can call new T() and then SetId.
	/// </summary>
	public interface IRequestableById<T> where T : class, IRequestableById<T>, new() {
		void SetId(long value);
	}
	public interface IResponseContainer<out TProto> where TProto : class, new() {
		TProto GetResponse();
	}
}
