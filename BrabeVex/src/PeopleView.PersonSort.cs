/*
 * Declares a nested PersonSort class that pairs a person's Guid with a last-update timestamp. It
 * also declares a private delegate type whose single parameter is a flag to force an immediate
 * client-details update.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BLAidClientDetails;
using TeldaLin;
using TorviRen;
using ValreRo;
using BLAidViewInterface;

namespace BrabeVex
{
    public partial class PeopleView : UserControl, IFrameControl, IDiagnosticsDisplay, IClientDetailsConsumer, IProcessStepper
    {

        #region Subclasses

        public class PersonSort
        {
            public Guid PersonId { get; set; }
            public DateTime LastUpdate { get; set; }
        }

        #endregion;


        #region Delegate Prototypes

        /// <summary>
        /// Any method invoked through this delegate must return void and take one Boolean.
        /// </summary>
        private delegate void UpdateClientDetailsCallback(Boolean forceImmediateUpdate);

        #endregion;
    }
}
