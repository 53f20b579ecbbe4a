namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Atrybut wyliczenia niosący wartość logiczną (np. IsPrintOnly, IsReadOnly, IsCollective).
    /// </summary>
    public interface IBooleanAttribute
    {
        bool BooleanValue { get; }
    }
}
