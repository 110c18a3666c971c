using System;
using System.Collections;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Orders file names as people read them: runs of digits compare by their number, the rest
    /// case-insensitively, so "card2.png" comes before "card10.png".
    /// </summary>
    public class NumericComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string a = Convert.ToString(x), b = Convert.ToString(y);
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string na = a.Substring(si, i - si).TrimStart('0'), nb = b.Substring(sj, j - sj).TrimStart('0');
                    // With leading zeros gone, the longer run is the larger number.
                    int result = na.Length != nb.Length ? na.Length.CompareTo(nb.Length) : string.CompareOrdinal(na, nb);
                    if (result != 0) return result;
                }
                else
                {
                    int result = char.ToUpperInvariant(a[i]).CompareTo(char.ToUpperInvariant(b[j]));
                    if (result != 0) return result;
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }

    /// <summary>
    /// Sorts ListView rows by the text of the SortColumn column in file-name order
    /// (NumericComparer), ascending or descending as Order says.
    /// </summary>
    public class ListComparer : IComparer
    {
        private readonly NumericComparer names = new NumericComparer();

        public ListComparer(int column)
        {
            this.SortColumn = column;
            this.Order = SortOrder.Ascending;
        }

        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            ListViewItem a = (ListViewItem)x, b = (ListViewItem)y;
            string ta = this.SortColumn < a.SubItems.Count ? a.SubItems[this.SortColumn].Text : string.Empty;
            string tb = this.SortColumn < b.SubItems.Count ? b.SubItems[this.SortColumn].Text : string.Empty;
            int result = this.names.Compare(ta, tb);
            return this.Order == SortOrder.Descending ? -result : this.Order == SortOrder.None ? 0 : result;
        }
    }
}

namespace Project_ID_Card_Part1.CustumControl
{
    /// <summary>The card width and height boxes of the template page.</summary>
    public class Numeric_Up_Down : System.Windows.Forms.NumericUpDown
    {
    }
}
