using Word = Microsoft.Office.Interop.Word;

namespace BLAidAddin
{
    /// <summary>
    /// The add-in object the host creates on start-up (VSTO's generated part): it hands in its
    /// factory and its Application, which the ribbon reaches through Globals.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        internal Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Factory factory, Word.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
            Globals.ThisAddIn = this;
        }
    }
}
