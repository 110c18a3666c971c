using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Sorts ListView rows by the text of one column, case-insensitively; assign an instance to
/// ListView.ListViewItemSorter and set SortColumn and Order before calling Sort.
/// </summary>
public class ListViewColumnSorter:IComparer
{
    
    private int ColumnToSort;
    private SortOrder OrderOfSort;
    private CaseInsensitiveComparer ObjectCompare;
    
    public ListViewColumnSorter()
    {
        ColumnToSort = 0;
        // With SortOrder.None every pair compares equal, so no reordering happens until an order
        // is chosen.
        OrderOfSort = SortOrder.None;
        ObjectCompare = new CaseInsensitiveComparer();
    }

    public int Compare(object x, object y )
    {
        try
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;
            // A null item or a missing subitem is treated as equal rather than failing the sort.
            if (listviewX == null || listviewY == null)
            {
               return 0;
            }
            // SubItems indexer throws when SortColumn is past the row's column count; the catch
            // below turns that into 0, so short rows compare equal to everything.
            if (listviewX.SubItems[ColumnToSort] == null)
            {
               return 0;
            }
            if (listviewY.SubItems[ColumnToSort] == null)
            {
               return 0;
            }
            // Compare the two items
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

            // Calculate correct return value based on object comparison
            if (OrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }
        catch
        {
        }
        // Any cast or index failure lands here, and the pair is reported as equal.
        return 0;
    }
    
    public int SortColumn {
        get{return ColumnToSort;}
        set{ColumnToSort = value;}

    }
    
    public SortOrder Order {
        get{return OrderOfSort;}
        set { OrderOfSort = value;}
    }



}
