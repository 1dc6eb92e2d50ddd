namespace MelbeNor
{
    /// <summary>
    /// Which client query DateOfLastWorkForm runs. The upper-case names are the ones the claims
    /// manager's LoadReport passes; each is the same value as the form's name for that query.
    /// </summary>
    public enum DateOfLastWorkQueryType
    {
        UfnDate,
        AwaitingPayment,
        ConcludedDate,
        SubmissionDate,
        DATE_OF_LAST_WORK = UfnDate,
        AWAITING_PAYMENT = AwaitingPayment,
        CLOSED_CASES = ConcludedDate,
        CASES_FOR_SUBMISSION = SubmissionDate
    }
}
