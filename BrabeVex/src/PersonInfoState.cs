namespace BrabeVex
{
    /// <summary>
    /// State of a row in PersonInfoPopulate's grid, kept in its hidden State column.
    /// </summary>
    public enum PersonInfoState
    {
        FromTemplate,
        Additional,
        TemplateArchived,
        AdditionalArchived
    }
}
