using System;

namespace ValreRo
{
    public class Globals
    {
        /// <summary>
        /// Claim classes as stored in ClaimClass columns.
        /// </summary>
        public enum ClaimClass
        {
            CrimLAA = 1
        }
    }
}
