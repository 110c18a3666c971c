using Excel;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : Form
    {
    }
}
