/*
 * Names the two forms an export can take, plain or Msg.
 */
namespace RendaVel
{
    using ValbeRia;
    using Microsoft.Office.Tools.Outlook;
    using System.IO.Pipes;
    using ValreRo;
    
    
    public enum ExportType
    {
        Plain,
        Msg,
    }
}
