using System;
using Infragistics.Win.UltraWinGrid;

namespace ValreRo
{
    /// <summary>
    /// An item ShowHideControl lists by Key and shows or hides through Visible.
    /// </summary>
    public interface IShowHideItem
    {
        string Key { get; }
        bool Visible { get; set; }
    }

    /// <summary>
    /// A grid column as a show/hide item, listed by its caption.
    /// </summary>
    public class UltraShowHideColumnItem : IShowHideItem
    {
        protected UltraGridColumn column;

        public UltraShowHideColumnItem(UltraGridColumn column)
        {
            this.column = column;
        }

        public string Key
        {
            get { return string.IsNullOrEmpty(column.Header.Caption) ? column.Key : column.Header.Caption; }
        }

        public bool Visible
        {
            get { return !column.Hidden; }
            set { column.Hidden = !value; }
        }

        public static void Populate(ShowHideControl control, ColumnsCollection columns)
        {
            foreach (UltraGridColumn c in columns)
            {
                control.AddItem(new UltraShowHideColumnItem(c));
            }
        }
    }
}
