using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Compares two ListView rows by one column, as numbers when both cells are numbers, else as
    /// text. A row without a cell in that column compares as empty text.
    /// </summary>
    public class ListViewComparer : IComparer
    {
        private int ColumnNumber;
        private SortOrder SortOrder;

        public ListViewComparer(int column_number, SortOrder sort_order)
        {
            ColumnNumber = column_number;
            SortOrder = sort_order;
        }

        public int Compare(object object_x, object object_y)
        {
            string string_x = CellText((ListViewItem)object_x);
            string string_y = CellText((ListViewItem)object_y);

            int result;
            double double_x, double_y;
            if (double.TryParse(string_x, out double_x) && double.TryParse(string_y, out double_y))
            {
                result = double_x.CompareTo(double_y);
            }
            else
            {
                result = String.Compare(string_x, string_y);
            }

            // Descending reverses the order.
            if (SortOrder == SortOrder.Descending)
            {
                return -result;
            }
            return result;
        }

        private string CellText(ListViewItem item)
        {
            return item.SubItems.Count > ColumnNumber ? item.SubItems[ColumnNumber].Text : "";
        }
    }
}
