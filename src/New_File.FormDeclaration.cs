using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
	/// <summary>
	/// Empty form type; it declares no members of its own.
	/// </summary>
	public partial class New_File : System.Windows.Forms.Form
	{

	}
}
