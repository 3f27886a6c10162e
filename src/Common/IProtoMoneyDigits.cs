namespace Core.Protobuf.Common
{
    /// <summary>
    /// A message whose money fields are scaled by an optional number of digits.
    /// </summary>
    public interface IProtoMoneyDigits
    {
        uint MoneyDigits { get; }
        bool ShouldSerializeMoneyDigits();
    }
}
