/*
 * Lists visitor records from the Visitor_Records table, filtered by a date range and a name
 * fragment, and acts on the selected row. Show_Records runs the query and fills the grid. It runs
 * on load, on Show, and after each delete. Every action first gets the row's hidden ID through
 * Selected_ID, which shows a message and returns "" when no row is selected. View opens the record
 * as a slip. Show on Card hands the ID to the main form. Delete removes the row and then lists
 * again.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Stubs.OleDb;

namespace Project_ID_Card_Part1.Forms.LOG
{
    /// <summary>
    /// Show Visitors Records: the Visitor_Records rows stamped between two dates, newest first,
    /// optionally only names containing a text. A record can be viewed as a slip (and mailed from
    /// there), put back on the card, deleted, or the list exported to Excel.
    /// </summary>
    public partial class Log_Record : Form
    {
        public Log_Record()
        {
            InitializeComponent();
        }

        private void Log_Record_Load(object sender, EventArgs e)
        {
            BackColor = Form1.mainobj.BackColor;
            // The list opens on the last month, up to and including today.
            dateTimePicker_from.Value = DateTime.Today.AddMonths(-1);
            dateTimePicker_to.Value = DateTime.Today;
            Show_Records();
        }

        private void Show_Records()
        {
            try
            {
                Form1 f1 = Form1.mainobj;
                // The database file is checked or created before it is opened, so the first run
                // does not fail on a missing file.
                f1.Check_And_Create_Visitor_DB_File();
                DataTable records = new DataTable();
                using (OleDbConnection con = new OleDbConnection(f1.connectionString))
                {
                    con.Open();
                    OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [ID], [Date_Time_Stamp], [UniqueNo], [VName], [Position], [CompanyName], [Slogan], [Phone], [Email], [Website] FROM Visitor_Records " +
                        "WHERE [Date_Time_Stamp] >= ? AND [Date_Time_Stamp] < ? AND [VName] LIKE ? ORDER BY [ID] DESC", con);
                    // Date_Time_Stamp is stored as "yyyy-MM-dd HH:mm:ss", so text order is date order.
                    adapter.SelectCommand.Parameters.AddWithValue("?", dateTimePicker_from.Value.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                    // The end is the day after the To date and is exclusive, so records from any
                    // time on the To date are included. Choosing the same day for both dates gives
                    // that day and the next. The three parameters must be added in the same order
                    // as the ? marks.
                    adapter.SelectCommand.Parameters.AddWithValue("?", dateTimePicker_to.Value.Date.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                    // An empty search becomes "%%", which matches every name that is not null.
                    adapter.SelectCommand.Parameters.AddWithValue("?", "%" + textBox_search.Text.Trim() + "%");
                    adapter.Fill(records);
                    adapter.Dispose();
                    con.Close();
                }
                dataGridView_records.DataSource = records;
                // ID stays in the table but is hidden, because Selected_ID reads it from the
                // current row.
                dataGridView_records.Columns["ID"].Visible = false;

                string[] columns = { "Date_Time_Stamp", "UniqueNo", "VName", "Position", "CompanyName", "Slogan", "Phone", "Email", "Website" };
                // This list runs parallel to columns, index by index. Its first title is fixed,
                // and the rest are the user's field titles.
                string[] titles = { "Date & Time :", f1.Title_Id_Num, f1.Title_Name, f1.Title_Position, f1.Title_Comp_Name, f1.Title_Slogan, f1.Title_Phone, f1.Title_Email, f1.Title_Website };
                for (int i = 0; i < columns.Length; i++)
                {
                    dataGridView_records.Columns[columns[i]].HeaderText = f1.Trim_Last_Colon_From_Title_Field(titles[i]);
                }
                label_count.Text = records.Rows.Count + " record(s)";
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the grid keeps its previous rows.
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        /// <summary>ID of the selected record, or "" when none is selected.</summary>
        private string Selected_ID()
        {
            if (dataGridView_records.CurrentRow == null)
            {
                Form1.mainobj.Message_Box_Show("Please select a record.");
                return "";
            }
            // The hidden ID cell holds the value that View, Show on Card and Delete all work on.
            return Convert.ToString(dataGridView_records.CurrentRow.Cells["ID"].Value);
        }

        private void button_show_Click(object sender, EventArgs e)
        {
            Show_Records();
        }

        private void button_view_Click(object sender, EventArgs e)
        {
            string id = Selected_ID();
            if (id == "") return;
            View_DB_Card view = new View_DB_Card(id);
            view.ShowDialog(this);
            view.Dispose();
        }

        private void dataGridView_records_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) button_view_Click(sender, e);
        }

        private void button_on_card_Click(object sender, EventArgs e)
        {
            string id = Selected_ID();
            if (id == "") return;
            // The ID must be set before the call, because Manage_Visitor_Details_ON_CARD is run
            // right after it on the main form.
            Form1.mainobj.sel_db_record_id = id;
            Form1.mainobj.Manage_Visitor_Details_ON_CARD();
            Close();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            string id = Selected_ID();
            if (id == "") return;
            if (MessageBox.Show("Do you want to delete the selected visitor record ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            try
            {
                using (OleDbConnection con = new OleDbConnection(Form1.mainobj.connectionString))
                {
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand("DELETE FROM Visitor_Records WHERE ID=?", con);
                    // The ID is converted to a number for the query. The list is refreshed
                    // afterwards even if the delete failed.
                    cmd.Parameters.AddWithValue("?", Convert.ToInt32(id));
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
            Show_Records();
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            bool error_found = false;
            // The grid itself is handed over, so it holds only the rows from the last
            // Show_Records.
            Form1.mainobj.Write_In_Excel_File(ref dataGridView_records, ref error_found);
        }
    }
}
