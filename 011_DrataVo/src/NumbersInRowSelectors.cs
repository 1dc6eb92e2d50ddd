using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace DrataVo
{
    /// <summary>
    /// Creation filter that draws the 1-based row number inside each grid row selector (as the
    /// one in BrivaDex, which this part cannot reach).
    /// </summary>
    public class NumbersInRowSelectors : IUIElementCreationFilter
    {
        public void AfterCreateChildElements(UIElement parent)
        {
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            if (parent is RowSelectorUIElement)
            {
                UltraGridRow row = (UltraGridRow)parent.GetContext(typeof(UltraGridRow));
                TextUIElement textElement;
                if (parent.ChildElements.Count == 0)
                {
                    textElement = new TextUIElement(parent, (row.Index + 1).ToString());
                    parent.ChildElements.Add(textElement);
                }
                else
                {
                    textElement = (TextUIElement)parent.ChildElements[0];
                    textElement.Text = (row.Index + 1).ToString();
                }
                textElement.Rect = parent.RectInsideBorders;
                return true;
            }
            return false;
        }
    }
}
