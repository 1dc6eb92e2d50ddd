namespace TeldaLin
{
    /// <summary>
    /// Receives diagnostic messages.
    /// </summary>
    public interface IDiagnostics
    {
        /// <summary>
        /// As DiagnosticsMediator.Server, this receives each SetDiagnosticsMessage call.
        /// </summary>
        void SetDiagnosticsMessage(string message);
    }
}
