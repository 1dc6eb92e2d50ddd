namespace AlbeZo
{
    /// <summary>
    /// Told by FeeEarnerProvider after each reload of the fee earners.
    /// </summary>
    public interface IFeeEarnerConsumer
    {
        void UpdateFeeEarners();
    }
}
