namespace ZalraTro
{
    /// <summary>
    /// Cost type of a time record (its cost code's CostType); expenses (disbursements, 2) are
    /// costed from their Cost or mileage rather than time.
    /// </summary>
    public enum CostType
    {
        Expense = 2
    }
}
