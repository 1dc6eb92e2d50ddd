namespace ZalraTro.Shared
{
    /// <summary>
    /// The office code's parts as CDS1Form declares them (officeParts); nothing reads or sets them.
    /// </summary>
    public class StringParts
    {
    }
}
