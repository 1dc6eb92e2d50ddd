namespace JalvaVo
{
    /// <summary>
    /// How the action date filter compares; the values are the rows of the query control's
    /// date-type list.
    /// </summary>
    public enum DateType
    {
        None = 0,
        LessThanOrEqual = 1,
        Equal = 2,
        GreaterThanOrEqual = 3,
        Today = 4,
        TodayOrBefore = 5
    }
}
