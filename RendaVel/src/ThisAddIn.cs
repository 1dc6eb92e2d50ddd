// The add-in's VSTO-made part (ThisAddIn.Designer.cs, ThisFormRegionCollection), which Visual Studio
// generates: Outlook hands the add-in its Application, and the runtime makes the ribbons.
namespace RendaVel
{
    using System.Collections.Generic;
    using Microsoft.Office.Tools.Ribbon;

    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Outlook.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Outlook.Factory factory, Microsoft.Office.Interop.Outlook.Application application)
        {
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            this.Application = application;
        }

        /// <summary>The ribbons the runtime loads into Outlook's windows (explorer, read and compose).</summary>
        public RibbonBase[] CreateRibbonObjects()
        {
            return new RibbonBase[] { new ExplorerRibbon(), new ExistingMessageRibbon(), new NewMessageRibbon() };
        }

        /// <summary>The add-in has no form regions.</summary>
        internal IList<object> GetFormRegions()
        {
            return new List<object>();
        }
    }

    internal sealed partial class ThisFormRegionCollection : System.Collections.ObjectModel.ReadOnlyCollection<object>
    {
        internal ThisFormRegionCollection(IList<object> list) : base(list)
        {
        }
    }
}
