using System.Diagnostics;

namespace BrivaDex
{
    /// <summary>
    /// The flags are checked when the calling code is compiled, not this class. Where a flag is
    /// undefined, the calls and their argument expressions are removed entirely, so message strings
    /// cost nothing.
    /// </summary>
    public class ConditionalDebug
    {
        /// <summary>
        ///     Method used to write debug message with a conditional 
        ///     compiler flag. This will only show the message while
        ///     debugging within a debugger (e.g. Visual Studio).
        /// </summary>
        /// <param name="msg">Debug message to write</param>
        [Conditional("TW_DEBUG")]
        public static void TW_Msg(string msg)
        {
            // Trace.WriteLine is itself conditional on TRACE, so this assembly must also be built
            // with TRACE defined for output.
            System.Diagnostics.Trace.WriteLine(msg);
        }

        /// <summary>
        ///     Method used to write debug message with a conditional 
        ///     compiler flag. This will only show the message while
        ///     debugging within a debugger (e.g. Visual Studio).
        /// </summary>
        /// <param name="msg">Debug message to write</param>
        [Conditional("XX_DEBUG")]
        public static void XX_Msg(string msg)
        {
            // Same pattern as TW_Msg, gated by XX_DEBUG.
            System.Diagnostics.Trace.WriteLine(msg);
        }

        /// <summary>
        ///     Method used to write debug message with a conditional 
        ///     compiler flag. This will only show the message while
        ///     debugging within a debugger (e.g. Visual Studio).
        /// </summary>
        /// <param name="msg">Debug message to write</param>
        [Conditional("TIME_DEBUG")]
        public static void TIME_Msg(string msg)
        {
            // Gated by TIME_DEBUG, independent of the other two flags.
            System.Diagnostics.Trace.WriteLine(msg);
        }
    }
}
