/*
 * Pairs a ListViewItem with a column index so the nested comparers can order items by that
 * column's text, either as strings or as numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace LogicGames
{
    class SortWrapper
    {
        internal ListViewItem sortItem;
        internal int sortColumn;
        public SortWrapper(ListViewItem Item, int iColumn)
        {
            sortItem = Item;
            sortColumn = iColumn;
        }
        public string Text
        {
            get
            {
                return sortItem.SubItems[sortColumn].Text;
            }
        }
        public class SortComparer : System.Collections.IComparer
        {
            //Member to hold direction state
            private bool ascending;
            /// <summary>
            /// The flag is stored inverted, so passing true makes Compare return the negated
            /// comparison and larger values come first.
            /// </summary>
            public SortComparer(bool asc)
            {
                ascending = !asc;
            }
            public int Compare(object x, object y)
            {
                SortWrapper sx = (SortWrapper)x;
                SortWrapper sy = (SortWrapper)y;
                string sx_txt;
                string sy_txt;
                sx_txt = sx.sortItem.SubItems[sx.sortColumn].Text;
                sy_txt = sy.sortItem.SubItems[sy.sortColumn].Text;
                {
                    // string.CompareTo uses the current culture, so the order follows that
                    // culture's rules rather than raw character codes.
                    return sx_txt.CompareTo(sy_txt) * (ascending ? 1 : -1);
                }
            }
        }
        public class NumericSortComparer : System.Collections.IComparer
        {
            //Member to hold direction state
            private bool ascending;
            public NumericSortComparer(bool asc)
            {
                ascending = !asc;
            }
            public int Compare(object x, object y)
            {
                SortWrapper sx = (SortWrapper)x;
                SortWrapper sy = (SortWrapper)y;
                double sx_num;
                double sy_num;
                // double.Parse uses the current culture, and non-numeric or empty text throws
                // FormatException. Both casts above throw if an argument is not a SortWrapper.
                sx_num = double.Parse(sx.sortItem.SubItems[sx.sortColumn].Text);
                sy_num = double.Parse(sy.sortItem.SubItems[sy.sortColumn].Text);
                return sx_num.CompareTo(sy_num) * (ascending ? 1 : -1);
            }
        }
    }
}
