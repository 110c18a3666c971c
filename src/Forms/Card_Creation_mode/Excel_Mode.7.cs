using Excel;
using Project_ID_Card_Part1.NativeHelper.Controls;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : Form
    {
    }
}
