/*
 * Puts each Infragistics grid row's 1-based number as text in its row selector, using a UI element
 * creation filter that takes over child element creation for row selector elements.
 */
using System;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ValreRo
{
    public class NumbersInRowSelectors: IUIElementCreationFilter
    {
        public void AfterCreateChildElements(UIElement parent)
        {
        }


        /// <summary>
        /// Returning true stops the grid from building its own children for this row selector;
        /// false leaves every other element to the default.
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent)
        {
            if (parent is RowSelectorUIElement)   // check to see if we should do this for row select boxes
            {
                TextUIElement textElement;

                RowSelectorUIElement rowSelectorElement = (RowSelectorUIElement)parent;
                UltraGridRow row = (UltraGridRow)rowSelectorElement.GetContext(typeof(UltraGridRow));

                int rowNum = (row.Index + 1);

                // A row selector that already has a child reuses it and only changes its text, so
                // repeated passes never add a second number.
                if (parent.ChildElements.Count == 0)
                {
                    textElement = new TextUIElement(parent, rowNum.ToString());
                    parent.ChildElements.Add(textElement);
                }
                else
                {
                    textElement = (TextUIElement)parent.ChildElements[0];
                    textElement.Text = rowNum.ToString();
                }

                textElement.Rect = parent.RectInsideBorders;

                return true;
            }
            return false;
        }
    }
}
