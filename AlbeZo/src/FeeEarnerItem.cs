using System;
using ValbeRia;

namespace AlbeZo
{
    /// <summary>
    /// Fee earner item - Adds extra properties to the FeeEarnerComboItem class.
    /// 
    /// Used for display in UI.
    /// </summary>
    public class FeeEarnerItem : FeeEarnerComboItem
    {
        /// <summary>
        /// Gets or sets the type of the earner.
        /// </summary>
        /// <value>The type of the earner.</value>
        public int EarnerType { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public byte[] Notes { get; set; }

        /// <summary>
        /// Gets or sets the percentage paid.
        /// </summary>
        /// <value>The percentage paid.</value>
        public int PercentagePaid { get; set; }

        /// <summary>
        /// Gets or sets the fee earner details last update.
        /// </summary>
        /// <value>The fee earner details last update.</value>
        public DateTime FeeEarnerDetailsLastUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="FeeEarnerItem"/> is deleted.
        /// </summary>
        /// <value><c>true</c> if deleted; otherwise, <c>false</c>.</value>
        public bool Deleted { get; set; }

        /// <summary>
        /// Gets or sets the last editor of the fee earner details.
        /// </summary>
        /// <value>The last editor of the fee earner details.</value>
        public string FeeEarnerDetailsLastEditor { get; set; }
    }
}
