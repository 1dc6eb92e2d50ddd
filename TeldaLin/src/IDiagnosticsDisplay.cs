namespace TeldaLin
{
    #region Using Directives

    #endregion 

    /// <summary>
    /// A view that is told when diagnostics are shown or hidden.
    /// </summary>
    public interface IDiagnosticsDisplay
    {

        /// <summary>
        /// Called on registration with the current state and then on every change.
        /// </summary>
        void DisplayDiagnosticChanges(bool showDiagnostices);
    }
}
