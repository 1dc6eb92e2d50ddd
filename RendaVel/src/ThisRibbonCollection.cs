namespace RendaVel
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : base(factory)
        {
        }

        internal NewMessageRibbon NewMessageRibbon
        {
            get { return this.GetRibbon<NewMessageRibbon>(); }
        }

        internal ExistingMessageRibbon ExistingMessageRibbon
        {
            get { return this.GetRibbon<ExistingMessageRibbon>(); }
        }

        internal ExplorerRibbon ExplorerRibbon
        {
            get { return this.GetRibbon<ExplorerRibbon>(); }
        }

        internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get { return this.GetRibbonContextCollection<ThisRibbonCollection>(inspector); }
        }

        internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get { return this.GetRibbonContextCollection<ThisRibbonCollection>(explorer); }
        }
    }
}
