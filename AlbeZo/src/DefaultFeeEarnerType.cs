namespace AlbeZo
{
    /// <summary>
    /// Which default a fee earner combo starts on when no selection is given
    /// (FeeEarnerProvider.InitializeCombo); DefaultFeeEarner is the other name of FEE_EARNER.
    /// </summary>
    public enum DefaultFeeEarnerType
    {
        FEE_EARNER = 0,
        DefaultFeeEarner = FEE_EARNER,
        DefaultAgent,
        TypedFullName,
        FilingClerkInitials,
        User
    }
}
