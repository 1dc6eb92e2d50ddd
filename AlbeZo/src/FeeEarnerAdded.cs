using System;

namespace AlbeZo
{
    /// <summary>
    /// fee earner added event args
    /// </summary>
    public class FeeEarnerAdded : EventArgs
    {
        /// <summary>
        /// Gets the earner reference.
        /// </summary>
        /// <value>The earner reference.</value>
        public string EarnerReference { get; internal set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="FeeEarnerAdded"/> class.
        /// </summary>
        /// <param name="earnerReference">The earner reference.</param>
        public FeeEarnerAdded(string earnerReference)
        {
            // The setter is internal, so code outside this assembly can read the reference but
            // cannot change it after the event is raised.
            EarnerReference = earnerReference;
        }
    }
}
