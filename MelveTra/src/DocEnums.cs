namespace MelveTra
{
    /// <summary>
    /// Which way DocInfo.MergeFolders copies; directions it does not name merge both ways.
    /// </summary>
    public enum MergeDirection
    {
        Both,
        Path1ToPath2,
        Path2ToPath1,
        CentralToLocal,
        SouthSource
    }

    /// <summary>
    /// The kinds of global document, one per folder under a client's documents.
    /// </summary>
    public enum DocType
    {
        Pdf,
        Xlsx,
        Doc,
        Letter
    }

    /// <summary>
    /// Whether every copy of a document may be edited, none, or only the latest of one title.
    /// </summary>
    public enum DocEditable
    {
        Yes,
        No,
        Latest
    }
}
