/*
 * Declares an empty public class, with missing-XML-comment warnings suppressed around it.
 */
#pragma warning disable 1591

namespace BrivaDex.LetterSetTableAdapters {
    
    
    public class ClientDetailsSet {
        /// <summary>
        /// Does nothing, so instances hold no state.
        /// </summary>
        public ClientDetailsSet()
        {
        }
    }
}
#pragma warning restore 1591
