using System.Collections;
using System.Windows.Forms;

namespace WebVid
{
    /// <summary>
    /// Orders cList rows by one column, ignoring case. Column 0 shows only the country icon, so it
    /// sorts by the country of the row's OnlineItem.
    /// </summary>
    public class ListItemComparer : IComparer
    {
        int Field;
        bool bAc;

        public ListItemComparer(int Field, bool bAc)
        {
            this.Field = Field;
            this.bAc = bAc;
        }

        public int Compare(object x, object y)
        {
            int r = string.Compare(Text((ListViewItem)x), Text((ListViewItem)y), true);
            return bAc ? r : -r;
        }

        string Text(ListViewItem itm)
        {
            return Field == 0 ? ((OnlineItem)itm.Tag).Country : itm.SubItems[Field].Text;
        }
    }
}
