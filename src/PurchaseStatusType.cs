namespace Sellerix.Purchases.Global.Common.Enums
{
    /// <summary>
    /// Members take the implicit values 0, 1 and 2, so inserting or reordering them changes their
    /// numbers.
    /// </summary>
    public enum PurchaseStatusType
    {
        Pending,
        Completed,
        Failed
    }
}
