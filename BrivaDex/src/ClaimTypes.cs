namespace BrivaDex
{
    /// <summary>
    /// Classes of work that the case completion tells apart by name (the class numbers of ClientClaims).
    /// </summary>
    public enum ClaimType
    {
        CrownCourtAdvocacy = 5
    }

    /// <summary>
    /// The Concluded value of a class of work; a new one is a final claim not yet concluded.
    /// </summary>
    public enum ConcludedType
    {
        FinalClaim = 0
    }
}
