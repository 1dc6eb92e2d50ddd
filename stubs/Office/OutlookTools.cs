// Stand-in for VSTO's Outlook add-in model (Microsoft.Office.Tools.Outlook), written for this project:
// the add-in's factory (Globals.Factory), which hands out the ribbon factory its ribbons are made with.
namespace Microsoft.Office.Tools.Outlook
{
    public class Factory : Microsoft.Office.Tools.Factory
    {
    }
}
