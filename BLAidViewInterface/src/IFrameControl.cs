namespace BLAidViewInterface
{
    /// <summary>
    /// A view that the main frame hosts: told when it is shown, and asked before it is left or the
    /// frame closes.
    /// </summary>
    public interface IFrameControl
    {
        /// <summary>
        /// Returns false to keep the view open; closing is true when the frame itself closes.
        /// </summary>
        bool CheckBeforeExit(bool closing);

        void NowVisible();
    }
}
