// Stand-in for Office's shared type library (Microsoft.Office.Core, office.dll), written for this project: the one enum the ribbons set.
namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }
}
