/*
 * Extends a Windows Forms column header with a public ascending flag, set in the constructor
 * alongside its text, width and alignment.
 */
using System.Windows.Forms;


namespace LogicGames
{
    public class ColHeader : ColumnHeader
    {
        public bool ascending;

        public ColHeader(string text, int width, HorizontalAlignment align, bool asc)
        {
            Text = text;
            Width = width;
            TextAlign = align;
            ascending = asc;
        }
    }
}
