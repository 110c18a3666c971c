/*
 * Reads spreadsheets into DataSets, writes a DataGridView out to a workbook, and handles some
 * card-design, template and camera settings on the main form. Reading tries ExcelDataReader on a
 * file stream first and falls back to OLE DB, which lists sheets through the connection string
 * kept in ole_db_connectionString. Writing sets xl_export_data_grid, Excel_export_path and
 * export_excel_with_ole_DB, and then Call_Export_Thread runs Export_Thread while a modal progress
 * form blocks the UI. RunWorkerCompleted closes that form and uses the shared
 * error_found_in_export flag to decide whether a success dialog appears. The remaining methods are
 * form helpers: they create the visitor table, clear field checkboxes, keep the orientation radios
 * in step with the size preset, and list camera resolutions through DirectShow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Barcode_Software;
using ELTETIX_Rich_Snippet_Generator;
using Stubs.OleDb;
using System.IO;
using Excel;
using System.Linq;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Management;
using BarcodeLib;
using System.Text.RegularExpressions;
using ThoughtWorks.QRCode.Codec;
using System.Threading;
using System.Runtime.InteropServices;
using DirectShowLib;
#pragma warning disable 612,618

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Start mode of the current card; the methods below branch on MyCard_StartPage_Option to
    /// decide which grid, checkboxes or fit steps apply.
    /// </summary>
    public enum StartPage_Option
    {
        SingleLiveMode,
        ExcelMode,
        GroupLiveMode,
        DataBase_Mode,
        Template,
        Wizard,
        OpenFile,
        None
    }
    /// <summary>
    /// Which card side is being edited; Chk_Unchk_All_Chk_Box_Visitor_GP_Form clears a different
    /// set of checkboxes for each value.
    /// </summary>
    public enum ACTIVE_SIDE
    {
        Side_1,
        Side_2
    }

    /// <summary>
    /// Card kind held in MyCard_Category; CALL_Card_FiT_To_Window refits the canvas only for
    /// Paper_Slip, apart from the visitor-slip case.
    /// </summary>
    public enum CARD_CATEGORY
    {
        PVC_Card,
        Paper,
        Proximity,
        Paper_Slip,
        Tent,
    }

    public partial class Form1 : Form
    {
        /// <summary>
        /// Makes the design panel visible and then calls FIT_TO_WINDOW zero, one or two times
        /// depending on mode and category. In SingleLiveMode it fits once when a visitor slip is
        /// selected, or twice for a Paper_Slip card. In any other mode only a Paper_Slip card is
        /// fitted, again twice. Every other combination only shows the panel.
        /// </summary>
        public void CALL_Card_FiT_To_Window()
        {
            try
            {
                mainobj.panel_card_design.Visible = true;

                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    if (VISITOR_SLIP_SEL == true)
                    {
                        FIT_TO_WINDOW();
                    }
                    else if (MyCard_Category == CARD_CATEGORY.Paper_Slip)
                    {
                        FIT_TO_WINDOW();
                        FIT_TO_WINDOW();
                    }
                }
                else if (MyCard_Category == CARD_CATEGORY.Paper_Slip)
                {
                    FIT_TO_WINDOW();
                    FIT_TO_WINDOW();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #region COMMON FUNCTIONS

        /// <summary>
        /// Selects the template button whose FILE_PATH matches sel_temp, ignoring case because both
        /// sides are lowercased. If nothing matches, the index stays 0 and the first button is
        /// selected. Every control in the panel must be a Template_button, since the foreach casts
        /// each one; any other control throws, and the exception is logged.
        /// </summary>
        public void Set_Template_Selection(string sel_temp)
        {
            try
            {
                sel_temp = sel_temp.ToLower();

                int new_sel_index = 0;
                // The counter starts at -1 and is raised before each comparison, so the first
                // control is index 0.
                int cnt = -1;
                foreach (Template_button item in flowLayoutPanel_Themes.Controls)
                {
                    cnt++;
                    string tmpstr = item.FILE_PATH;
                    tmpstr = tmpstr.ToLower();
                    if (tmpstr == sel_temp)
                    {
                        new_sel_index = cnt;
                        break;
                    }
                }
                mainobj.template_sel_index = new_sel_index;

                if (mainobj.flowLayoutPanel_Themes.Controls.Count > 0)
                {
                    // All buttons are cleared before one is set, so exactly one template shows as
                    // selected afterwards.
                    mainobj.Unselect_All_In_Template_Button();

                    int sel_ind = mainobj.template_sel_index;
                    // This guards an index that could be stale if the panel has fewer controls
                    // than template_sel_index; in that case the first button is chosen.
                    if (sel_ind >= mainobj.flowLayoutPanel_Themes.Controls.Count)
                    {
                        ((Template_button)mainobj.flowLayoutPanel_Themes.Controls[0]).MySelect = true;
                    }
                    else
                    {
                        ((Template_button)mainobj.flowLayoutPanel_Themes.Controls[mainobj.template_sel_index]).MySelect = true;
                    }
                }

                // The panel is laid out and repainted so the new selection state is drawn at once.
                mainobj.flowLayoutPanel_Themes.PerformLayout();
                mainobj.flowLayoutPanel_Themes.Refresh();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Ensures the visitor record store exists and points connectionString at it. The CREATE
        /// TABLE runs only when the file is missing; an existing file is used as it is, whatever
        /// tables it holds.
        /// </summary>
        public void Check_And_Create_Visitor_DB_File()
        {
            try
            {
                // The visitor records live beside their photos in Visitor_Log under the start-up
                // folder. The columns are the ones the INSERT in sm_btn_applytoall_Click names; the
                // Use_ flags read back as True/False.
                string db_folder = Path.Combine(Application.StartupPath, "Visitor_Log");
                string db_file = Path.Combine(db_folder, "Visitor_Records.db");
                // connectionString is set on every call, even when the file already exists, so
                // later visitor queries use this file.
                connectionString = "Data Source=" + db_file;
                if (File.Exists(db_file) == false)
                {
                    // The folder must exist before the connection opens and creates the file
                    // inside it; CreateDirectory does nothing if it already exists.
                    Directory.CreateDirectory(db_folder);
                    using (OleDbConnection con = new OleDbConnection(connectionString))
                    {
                        con.Open();
                        // The label (_lb) and value columns are repeated as a second group with a
                        // _B suffix; ID is generated by the store, so inserts leave it out.
                        OleDbCommand cmd = new OleDbCommand("CREATE TABLE Visitor_Records ([ID] INTEGER PRIMARY KEY AUTOINCREMENT, [Photo] TEXT, [Date_Time_Stamp] TEXT, " +
                            "[VName_lb] TEXT, [Position_lb] TEXT, [CompanyName_lb] TEXT, [Slogan_lb] TEXT, [Address_lb] TEXT, [Phone_lb] TEXT, [Fax_lb] TEXT, [Email_lb] TEXT, [Website_lb] TEXT, [UniqueNo_lb] TEXT, [EntryDate_lb] TEXT, [EntryTime_lb] TEXT, " +
                            "[VName] TEXT, [Position] TEXT, [CompanyName] TEXT, [Slogan] TEXT, [Address] TEXT, [Phone] TEXT, [Fax] TEXT, [Email] TEXT, [Website] TEXT, [UniqueNo] TEXT, [Use_Date] BIT, [EntryDate] TEXT, [Use_Time] BIT, [EntryTime] TEXT, [Other] TEXT, " +
                            "[VName_lb_B] TEXT, [Position_lb_B] TEXT, [CompanyName_lb_B] TEXT, [Slogan_lb_B] TEXT, [Address_lb_B] TEXT, [Phone_lb_B] TEXT, [Fax_lb_B] TEXT, [Email_lb_B] TEXT, [Website_lb_B] TEXT, [UniqueNo_lb_B] TEXT, [EntryDate_lb_B] TEXT, [EntryTime_lb_B] TEXT, " +
                            "[VName_B] TEXT, [Position_B] TEXT, [CompanyName_B] TEXT, [Slogan_B] TEXT, [Address_B] TEXT, [Phone_B] TEXT, [Fax_B] TEXT, [Email_B] TEXT, [Website_B] TEXT, [UniqueNo_B] TEXT, [Use_Date_B] BIT, [EntryDate_B] TEXT, [Use_Time_B] BIT, [EntryTime_B] TEXT, [Other_B] TEXT)", con);
                        cmd.ExecuteNonQuery();
                        con.Close();
                    }
                }
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Unchecks the field and label checkboxes of the visitor entry panel for the active side.
        /// It acts only in SingleLiveMode, GroupLiveMode and ExcelMode; in other modes it does
        /// nothing. _LoadingRunning is raised for the duration and is cleared after the try/catch,
        /// so it is reset even when an exception is logged.
        /// </summary>
        public void Chk_Unchk_All_Chk_Box_Visitor_GP_Form()
        {
            try
            {
                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                    || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                    || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // Unchecking raises CheckedChanged on each box, and _LoadingRunning is set so
                    // handlers can tell that a bulk reset is happening.
                    _LoadingRunning = true;

                    #region check uncheck all feilds check box NEW

                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // For the first side, both the title checkbox and the value checkbox are
                        // cleared for each field id in Main_Field_Title_ID and
                        // Main_Field_Value_ID; the two arrays are read with the same index.
                        for (int i = 0; i < Main_Field_Title_ID.Length; i++)
                        {
                            string fld_txt = Main_Field_Title_ID[i];
                            string fld_val = Main_Field_Value_ID[i];

                            CheckBox tmp_txt_chk_bx = Get_Check_Box_Of_Visitor_Mode(fld_txt);
                            if (tmp_txt_chk_bx.Checked == true)
                            {
                                tmp_txt_chk_bx.Checked = false;
                            }

                            tmp_txt_chk_bx = Get_Check_Box_Of_Visitor_Mode(fld_val);
                            if (tmp_txt_chk_bx.Checked == true)
                            {
                                tmp_txt_chk_bx.Checked = false;
                            }
                        }

                        foreach (Control item in groupBox_new_frnt_Fields.Controls)
                        {
                            // The exact-type test passes only plain CheckBox controls, so a
                            // subclass of CheckBox in these group boxes is left as it is. Only
                            // direct children are visited.
                            if (item.GetType() == typeof(CheckBox))
                            {
                                CheckBox tmp = (CheckBox)item;

                                if (tmp.Checked == true)
                                {
                                    tmp.Checked = false;
                                }
                            }
                        }

                        foreach (Control item in groupBox_new_frnt_label.Controls)
                        {
                            if (item.GetType() == typeof(CheckBox))
                            {
                                CheckBox tmp = (CheckBox)item;

                                if (tmp.Checked == true)
                                {
                                    tmp.Checked = false;
                                }
                            }
                        }
                    }
                    else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        // For the second side, only the title checkboxes are cleared here. Then
                        // both back group boxes and the front fields group box are swept as well.
                        for (int i = 0; i < field_name.Length; i++)
                        {
                            string fld_txt = Main_Field_Title_ID[i];
                            string fld_val = Main_Field_Value_ID[i];

                            CheckBox tmp_txt_chk_bx = Get_Check_Box_Of_Visitor_Mode(fld_txt);
                            if (tmp_txt_chk_bx.Checked == true)
                            {
                                tmp_txt_chk_bx.Checked = false;
                            }
                        }

                        foreach (Control item in groupBox_new_bak_Fields.Controls)
                        {
                            if (item.GetType() == typeof(CheckBox))
                            {
                                CheckBox tmp = (CheckBox)item;

                                if (tmp.Checked == true)
                                {
                                    tmp.Checked = false;
                                }
                            }
                        }

                        foreach (Control item in groupBox_new_bak_label.Controls)
                        {
                            if (item.GetType() == typeof(CheckBox))
                            {
                                CheckBox tmp = (CheckBox)item;

                                if (tmp.Checked == true)
                                {
                                    tmp.Checked = false;
                                }
                            }
                        }

                        foreach (Control item in groupBox_new_frnt_Fields.Controls)
                        {
                            if (item.GetType() == typeof(CheckBox))
                            {
                                CheckBox tmp = (CheckBox)item;

                                if (tmp.Checked == true)
                                {
                                    tmp.Checked = false;
                                }
                            }
                        }
                    }

                    #endregion

                }
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);
            }

            _LoadingRunning = false;
        }

        /// <summary>
        /// Menu entry that runs the same handler as the ribbon button.
        /// </summary>
        private void toolStripMenuItem_Manage_Data_Click(object sender, EventArgs e)
        {
            ribbonButton_Mng_UD_Temp_Click(sender, e);
        }
        /// <summary>
        /// Menu entry that runs the same handler as the backup/restore ribbon button.
        /// </summary>
        private void toolStripMenuItem_backup_restore_Click(object sender, EventArgs e)
        {
            ribbonButton_V_BK_RST_Click(sender, e);
        }

        #region Write Excel Useing OLE_DB

        /// <summary>
        /// Builds an OLE DB connection string for the workbook at szPath and also stores it in
        /// ole_db_connectionString, which ToExcelsSheetList reads. Files ending in .xls use the Jet
        /// 4.0 provider and .xlsx files use ACE 12.0; the extension is upper-cased first, so
        /// "Book.XlSx" matches. With HDR=NO the first row is read as data, not as headers. Any
        /// other extension leaves the field unchanged and returns its previous value.
        /// </summary>
        private string collect_Con_for_excel_OLE_DB(string szFileExtension, string szPath)
        {
            switch (szFileExtension.ToUpper())
            {
                case ".XLS":
                    ole_db_connectionString =
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\r\n                                        " +
                                            szPath + ";Extended Properties=\"Excel 8.0;HDR=NO;\"";
                    break;

                case ".XLSX":
                    ole_db_connectionString =
                    "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\r\n                                        " +
                                            szPath + ";Extended Properties=\"Excel 12.0;HDR=NO;\"";
                    break;
            }

            return ole_db_connectionString;
        }

        /// <summary>
        /// Lists the workbook's sheets by opening ole_db_connectionString, so
        /// collect_Con_for_excel_OLE_DB must run first for the same file. Only schema rows whose
        /// TABLE_NAME contains "$" are kept, for example "Sheet1$"; names without it are dropped.
        /// On any error the message is logged and the list returned so far, usually empty, is given
        /// back.
        /// </summary>
        public List<string> ToExcelsSheetList(string excelFilePath)
        {
            List<string> sheets = new List<string>();

            try
            {
                using (OleDbConnection con = new OleDbConnection(ole_db_connectionString))
                {
                    con.Open();
                    System.Data.DataTable dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["TABLE_NAME"].ToString().Contains("$"))
                        {
                            sheets.Add(dr["TABLE_NAME"].ToString());
                        }
                    }

                    con.Close();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            return sheets;
        }

        /// <summary>
        /// Fills Excel_Data with one DataTable per sheet through OLE DB and returns "OK" or
        /// "Close". It builds the connection string first, because ToExcelsSheetList depends on the
        /// stored field. If no sheets are found, it adds no tables and still returns "OK", so
        /// callers check Tables.Count. A locked file sets Excel_Data to null after showing a
        /// message.
        /// </summary>
        public string Read_Excel_File_Using_OLE_DB(string File_name, ref DataSet Excel_Data)
        {
            try
            {
                OleDbConnection con = null;
                OleDbDataAdapter dataAdapter = null;

                string sConnection = collect_Con_for_excel_OLE_DB(Path.GetExtension(File_name), File_name);
                List<string> sheetList = ToExcelsSheetList(File_name);

                try
                {
                    con = new OleDbConnection(sConnection);
                    con.Open();

                    string sheetName = "[" + "Sheet1$" + "]";

                    string myName = "";
                    if (sheetList.Count > 0)
                    {
                        for (int r = 0; r < sheetList.Count; r++)
                        {
                            sheetName = sheetList[r];
                            sheetName = sheetName.Trim();
                            myName = sheetName;
                            // The DataTable is named after the sheet without its "$", so "Sheet1$"
                            // becomes table "Sheet1".
                            myName = myName.Replace("$", "");
                            if (sheetName.Length > 0)
                            {
                                // The name is bracketed for the SELECT, and any "]" inside is
                                // doubled so it cannot end the identifier early; for example
                                // "My]Data$" becomes "[My]]Data$]".
                                sheetName = "[" + sheetName.Replace("]", "]]") + "]";
                            }

                            dataAdapter = new OleDbDataAdapter("select * from " + sheetName, con);

                            System.Data.DataTable dt = new System.Data.DataTable(myName);

                            dataAdapter.Fill(dt);

                            Excel_Data.Tables.Add(dt);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are sorted by their message text: a file held open elsewhere, a
                    // provider that is not installed, or anything else, which is shown as it is.
                    // Each case returns "Close".
                    if (ex.Message.Contains("already opened") == true || ex.Message.Contains("used by another") == true)
                    {
                        Message_Box_Show("Selected file is already opened.");
                        Excel_Data = null;
                    }
                    else if (ex.Message.Contains("not registered") == true)
                    {
                        Form1.mainobj.Message_Box_Show("The installation of required MS Excel package could not be recognized in your computer.");
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show(ex.Message);
                    }
                    return "Close";
                }
                finally
                {
                    // The finally block closes the connection whether the sheets loaded or the
                    // catch returned.
                    if (dataAdapter != null)
                    {
                        dataAdapter.Dispose();
                        dataAdapter = null;
                    }
                    if (con != null)
                    {
                        con.Close();
                        con.Dispose();
                        con = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return "Close";
            }

            return "OK";
        }

        #endregion

        #region Write Excel

        /// <summary>
        /// Loads a workbook into Excel_Data and returns "OK" or "Close". It tries ExcelDataReader
        /// on a read-only stream first: the binary reader for .xls and the Open XML reader for
        /// .xlsx, with the extension compared without regard to case. When that throws or gives no
        /// tables, it closes the stream, reports the change of route through
        /// Set_excel_read_method_label, and returns the result of Read_Excel_File_Using_OLE_DB.
        /// Other extensions close the stream and return "OK" with an empty DataSet.
        /// </summary>
        public string Open_Excel_File_From_Dll(string File_name, ref DataSet Excel_Data)
        {
            try
            {
                // Excel_Data is replaced with a new empty DataSet here, so the following test
                // always passes and any tables the caller passed in are discarded.
                Excel_Data = new DataSet();
                if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                {
                    FileStream stream = null;
                    string extension = Path.GetExtension(File_name);

                    try
                    {

                        // If the open fails, for example because the file is locked, stream stays
                        // null and the error is only logged. The .xls and .xlsx branches then skip
                        // the reader and go straight to the OLE DB fallback.
                        stream = File.Open(File_name, FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }

                    IExcelDataReader excelReader = null;
                    Excel_Data = new DataSet();

                    if (extension.Equals(".xls", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (stream != null)
                        {
                            try
                            {
                                excelReader = ExcelReaderFactory.CreateBinaryReader(stream);
                                Excel_Data = excelReader.AsDataSet();
                                excelReader.Close();

                                if (xlsx_mainform.xl_form != null)
                                {
                                    xlsx_mainform.xl_form.Set_excel_read_method_label(2);
                                }
                            }
                            catch (Exception Exception)
                            {
                                // The reader is closed only if it was created and is still open,
                                // so a failure inside CreateBinaryReader does not cause a second
                                // exception here.
                                if (excelReader != null && excelReader.IsClosed == false) { excelReader.Close(); }
                                Form1.mainobj.Message_Box_Log(Exception.Message);
                            }
                        }
                        // This covers both a reader exception and a workbook the reader parsed
                        // into zero tables.
                        if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                        {
                            if (stream != null)
                            {
                                // The stream is released before the OLE DB route opens the same
                                // file.
                                stream.Close();
                            }

                            if (xlsx_mainform.xl_form != null)
                            {
                                xlsx_mainform.xl_form.Set_excel_read_method_label(3);
                            }

                            Excel_Data = new DataSet();
                            string result = Form1.mainobj.Read_Excel_File_Using_OLE_DB(File_name, ref Excel_Data);

                            if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                            {
                                // The message appears only when the fallback also gives no tables,
                                // or when it set Excel_Data to null for a locked file.
                                Form1.mainobj.Message_Box_Show("Selected file cannot read either file is password protected or corrupted");
                            }
                            return result;
                        }
                    }

                    if (extension.Equals(".xlsx", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (stream != null)
                        {
                            try
                            {
                                excelReader = ExcelReaderFactory.CreateOpenXmlReader(stream);
                                Excel_Data = excelReader.AsDataSet(true);

                                excelReader.Close();

                                if (xlsx_mainform.xl_form != null)
                                {
                                    xlsx_mainform.xl_form.Set_excel_read_method_label(2);
                                }

                            }
                            catch (Exception Exception)
                            {
                                if (excelReader != null && excelReader.IsClosed == false) { excelReader.Close(); }
                                Form1.mainobj.Message_Box_Log(Exception.Message);
                            }
                        }

                        if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                        {
                            if (stream != null)
                            {
                                stream.Close();
                            }

                            if (xlsx_mainform.xl_form != null)
                            {
                                xlsx_mainform.xl_form.Set_excel_read_method_label(3);
                            }

                            Excel_Data = new DataSet();
                            string result = Form1.mainobj.Read_Excel_File_Using_OLE_DB(File_name, ref Excel_Data);

                            if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                            {
                                Form1.mainobj.Message_Box_Show("Selected file cannot read either file is password protected or corrupted");
                            }
                            return result;
                        }
                    }

                    // The stream is closed here when a reader succeeded, or when the extension
                    // matched neither branch.
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer failures are sorted by message text, as in the OLE DB reader; a locked
                // file also nulls Excel_Data.
                if (ex.Message.Contains("already opened") == true || ex.Message.Contains("used by another") == true)
                {
                    Message_Box_Show("Selected file is already opened.");
                    Excel_Data = null;
                }
                else
                {
                    Message_Box_Show(ex.Message);
                }

                return "Close";
            }

            return "OK";
        }

        #endregion

        #region Write Excel

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks for a target file and starts the export on the OLE DB route. It does not set the
        /// grid, so xl_export_data_grid must already be set; Write_In_Excel_File does this before
        /// it calls here.
        /// </summary>
        public void Write_Excel_Useing_OLE_DB()
        {
            try
            {
                SaveFileDialog File_dialog = new SaveFileDialog();
                File_dialog.Filter = "Excel files (*.xlsx)|*.xlsx;" +
                                     "|Excel files (*.xls)|*.xls";
                if (File_dialog.ShowDialog() == DialogResult.OK)
                {
                    string File_name = File_dialog.FileName;
                    string extension = Path.GetExtension(File_name);
                    // FilterIndex is 1-based: 1 is the .xlsx entry and 2 is the .xls entry. The
                    // test is exact and case-sensitive, so "list.csv" becomes "list.csv.xlsx",
                    // while a name with no extension is left unchanged.
                    if (File_dialog.FilterIndex == 1)
                    {
                        if (extension.Trim().Length > 0 && extension != ".xlsx")
                        {
                            File_name += ".xlsx";
                        }
                    }
                    else if (File_dialog.FilterIndex == 2)
                    {
                        if (extension.Trim().Length > 0 && extension != ".xls")
                        {
                            File_name += ".xls";
                        }
                    }

                    // This flag makes Export_Excel_file pick Export_as_OLE_DB_Excel_File on the
                    // worker thread.
                    export_excel_with_ole_DB = true;

                    Excel_export_path = File_name;
                    Call_Export_Thread();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Starts Export_Thread and then shows a marquee progress form with no cancel button.
        /// RunWorkerAsync must come before ShowDialog, because ShowDialog blocks until
        /// Export_Thread_RunWorkerCompleted closes the form. Any earlier form is disposed first, so
        /// only one instance stays open.
        /// </summary>
        public void Call_Export_Thread()
        {
            try
            {
                if (alert != null)
                {
                    alert.Dispose();
                }
                alert = null;
                alert = new AlertForm();
                alert.buttonCancel.Visible = false;
                alert.progressBar_alert.Style = ProgressBarStyle.Marquee;

                alert.Text = "Please wait....";
                alert.label1.Text = "Exporting Records ...";
                Export_Thread.RunWorkerAsync();
                alert.ShowDialog();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Entry point for exporting a grid. It resets the error flags, stores the grid for the
        /// worker, switches the current thread to en-US, and then chooses a route from the
        /// component path. An empty path, or a major version of 11, sends the export to
        /// Write_Excel_Useing_OLE_DB. Otherwise it asks for a file itself and exports with
        /// export_excel_with_ole_DB false, which Export_Excel_file sends to
        /// Export_as_Standard_Excel_File. An empty grid stops with a message and no dialog.
        /// </summary>
        public void Write_In_Excel_File(ref DataGridView data_grid, ref bool error_found)
        {
            error_found = false;
            error_found_in_export = false;
            export_excel_with_ole_DB = false;

            xl_export_data_grid = data_grid;

            // This sets the culture of the calling thread only; the worker's DoWork runs on
            // another thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            string path = Form1.mainobj.GetComponentPath(Form1.mainobj.excel_comp);

            string filename = Form1.mainobj.GetMajorVersion(path).ToString();
            try
            {
                // A failure in reading the version is logged and marks the export as failed, which
                // skips the dialog below; the non-empty path is kept, so the OLE DB route is not
                // tried.
                if (Form1.mainobj.GetMajorVersion(path) == 11)
                {
                    path = "";
                }
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
                error_found = true;
                error_found_in_export = error_found;
            }

            // The null and "" tests repeat the string.Empty test; a path only reaches the dialog
            // when it is non-empty and no version error was recorded.
            if (path != string.Empty && path != null && path != "")
            {
                if (error_found == false)
                {
                    error_found = false;
                    error_found_in_export = error_found;

                    if (data_grid.Rows.Count > 0)
                    {
                        SaveFileDialog File_dialog = new SaveFileDialog();
                        File_dialog.Filter = "Excel files (*.xlsx)|*.xlsx;" +
                                             "|Excel files (*.xls)|*.xls";
                        if (File_dialog.ShowDialog() == DialogResult.OK)
                        {
                            string File_name = File_dialog.FileName;
                            string extension = Path.GetExtension(File_name);
                            if (File_dialog.FilterIndex == 1)
                            {
                                if (extension.Trim().Length > 0 && extension != ".xlsx")
                                {
                                    File_name += ".xlsx";
                                }
                            }
                            else if (File_dialog.FilterIndex == 2)
                            {
                                if (extension.Trim().Length > 0 && extension != ".xls")
                                {
                                    File_name += ".xls";
                                }
                            }

                            Excel_export_path = File_name;
                            Call_Export_Thread();
                        }
                        File_dialog.Dispose();
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show("No records to export.");
                    }
                }
            }
            else
            {
                Write_Excel_Useing_OLE_DB();
            }
        }

        /// <summary>
        /// Releases one reference to a COM object and then forces a garbage collection in every
        /// case, even when the release throws and is logged.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        #region Write Excel Sheet Using OLE DB

        /// <summary>
        /// Export_Excel
        /// </summary>
        /// <returns></returns>
        public void Export_as_OLE_DB_Excel_File(string file_path, ref DataGridView data_grid)
        {
            try
            {
                string connstring = "";
                OleDbCommand objCmd = null;
                OleDbConnection con = null;
                string extension = Path.GetExtension(file_path);

                // Only .xls and .xlsx get a connection string; any other extension leaves
                // connstring empty, and the Open below fails and is reported.
                switch (extension.ToUpper())
                {
                    case ".XLS":
                        connstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + file_path +
                            "';Extended Properties=\"Excel 8.0;HDR=YES;\"";
                        break;

                    case ".XLSX":
                        connstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + file_path +
                            "';Extended Properties=\"Excel 12.0;HDR=YES; READONLY=False\"";
                        break;
                }

                #region COPY FILE

                // A failed copy is only logged; the export then goes on against whatever file, if
                // any, is at file_path.
                if (extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        string path = Form1.mainobj.App_startup_Path + "\\new_xl_blank.xlsx";
                        File.Copy(path, file_path, true);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                }
                else if (extension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        string path = Form1.mainobj.App_startup_Path + "\\old_xl_blank.xls";
                        File.Copy(path, file_path, true);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                }
                #endregion

                int line = data_grid.Rows.Count;
                int column = data_grid.ColumnCount;
                string label_name = "";
                string tag_name = "";
                string col_name = "";

                try
                {
                    con = new OleDbConnection(connstring);
                    con.Open();
                    objCmd = new OleDbCommand();
                    objCmd.Connection = con;

                    tag_name = "";
                    // Each visible column becomes a Text column named by its header, and tag_name
                    // collects the same names for the INSERT column list. With visible headers A
                    // and C and a hidden B, the statement is "Create Table [Sheet1$] ('A' Text,
                    // 'C' Text)" and tag_name is "('A', 'C')".
                    string query = "Create Table [Sheet1$] (";
                    for (int c = 0; c < column; c++)
                    {
                        if (data_grid.Columns[c].Visible)
                        {
                            label_name = data_grid.Columns[c].HeaderText;

                            string q = "'" + label_name + "' Text";
                            if (tag_name.Length > 0)
                            {
                                q = ", " + q;
                                tag_name += ", ";
                            }
                            tag_name = tag_name + "'" + label_name + "'";
                            query += q;
                        }
                    }
                    query = query.Trim();
                    query += ")";
                    tag_name = "(" + tag_name + ")";
                    // A failed CREATE is only logged, so rows are still inserted into an existing
                    // Sheet1$ if the template already has one.
                    try
                    {
                        objCmd.CommandText = query;
                        objCmd.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        Form1.mainobj.Message_Box_Log(Ex.Message);
                    }
                    for (int r = 0; r < line; r++)
                    {
                        query = "INSERT INTO [Sheet1$] " + tag_name + " VALUES ( ";
                        // Parameters are cleared for each row. The names @p0, @p1 and so on are
                        // not matched to the SQL; OLE DB binds "?" markers by position, so the
                        // order in which values are added must follow the order of the columns in
                        // tag_name.
                        objCmd.Parameters.Clear();
                        for (int c = 0; c < column; c++)
                        {
                            if (data_grid.Columns[c].Visible)
                            {

                                if (data_grid.Rows[r].Cells[c].Value != null)
                                {
                                    col_name = data_grid.Rows[r].Cells[c].Value.ToString();
                                }
                                else
                                {
                                    col_name = "";
                                }

                                col_name = col_name.Trim();

                                // Empty or whitespace-only cells are written as a single space, so
                                // every parameter holds a non-empty string.
                                if (col_name == "")
                                {
                                    col_name = " ";
                                }

                                objCmd.Parameters.AddWithValue("@p" + c, col_name);

                                string placeholder_name = "?";
                                // The comma goes before every marker but the first; for two
                                // visible columns the text becomes "VALUES ( ?,?)".
                                if (objCmd.Parameters.Count > 1)
                                {
                                    placeholder_name = "," + placeholder_name;
                                }
                                query += placeholder_name;
                            }
                        }

                        query += ")";
                        try
                        {
                            objCmd.CommandText = query;
                            objCmd.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            error_found_in_export = true;
                            Form1.mainobj.Message_Box_Log(Ex.Message);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    error_found_in_export = true;
                    if (Ex.Message.Contains("not registered") == true)
                    {
                        Form1.mainobj.Message_Box_Show("The installation of required MS Excel package could not be recognized in your computer.");
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show(Ex.Message);
                    }
                }
                finally
                {
                    // The finally block closes the connection after the rows are written or after
                    // a failure.
                    con.Close();
                    con.Dispose();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Dispatches on export_excel_with_ole_DB, which the caller set before starting the worker.
        /// The progress form is closed here only when no Invoke is required. When run from DoWork
        /// this is a worker thread, so the form is closed in RunWorkerCompleted.
        /// </summary>
        public void Export_Excel_file(string file_path, ref DataGridView data_grid, ref bool error_found)
        {
            try
            {
                if (export_excel_with_ole_DB)
                {
                    Export_as_OLE_DB_Excel_File(file_path, ref data_grid);
                }
                else
                {
                    Export_as_Standard_Excel_File(file_path, ref data_grid);
                }

                if (alert != null && !this.InvokeRequired)
                {
                    alert.Hide();
                    alert.Close();
                }
            }
            catch (Exception Ex)
            {
                // An exception here marks the export as failed, which prevents the success dialog
                // after completion.
                error_found = true;
                error_found_in_export = error_found;
                Form1.mainobj.Message_Box_Show(Ex.Message);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread with the path and grid stored before RunWorkerAsync.
        /// error_found_in_export is passed by reference, so failures recorded here are seen by
        /// RunWorkerCompleted.
        /// </summary>
        private void Export_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Export_Excel_file(Excel_export_path, ref xl_export_data_grid, ref error_found_in_export);
            }
            catch (Exception Ex)
            {
                Form1.mainobj.Message_Box_Log(Ex.Message);
            }
        }

        private void Export_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs once the worker has finished. It closes the progress form, which releases the
        /// ShowDialog in Call_Export_Thread, and shows the exported path only when no step recorded
        /// an error.
        /// </summary>
        private void Export_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (alert != null)
                {
                    alert.Hide();
                    alert.Close();
                }

                if (error_found_in_export == false)
                {
                    Barcode_Software.Forms.Open_File_Folder foldr = new Barcode_Software.Forms.Open_File_Folder();
                    foldr.message = "File has been exported successfully.";
                    foldr.textBox1.Text = Excel_export_path;
                    foldr.file_or_folder = 0;
                    foldr.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Marks the design panel dirty, lays it out, and then repaints it at once instead of
        /// waiting for the next paint message.
        /// </summary>
        public void Refresh_Card_Design_Canvas()
        {
            try
            {
                panel_card_design.Invalidate();
                panel_card_design.PerformLayout();
                panel_card_design.Refresh();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void toolStripButton_SAVE_as_IMG_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Export_As_PDF_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Save_As_Template_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_mail_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_PRINT_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_PRINT_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_mail_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Save_As_Template_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Export_As_PDF_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_SAVE_as_IMG_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Choosing horizontal selects preset 0. The handler does nothing while a custom size is
        /// checked or while a card is loading, so loading a card does not overwrite its preset.
        /// </summary>
        private void radioButton_HORZ_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked == true)
                return;

            if (mainobj.loading_card == true)
                return;
            if (radioButton_HORZ.Checked == true)
            {
                card_cb_preset.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Choosing vertical selects preset 1, under the same custom-size and loading guards as the
        /// horizontal handler.
        /// </summary>
        private void radioButton_VERT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked == true)
                return;

            if (mainobj.loading_card == true)
                return;
            if (radioButton_VERT.Checked == true)
            {
                card_cb_preset.SelectedIndex = 1;
            }
        }


        /// <summary>
        /// Keeps the orientation radios consistent with the size preset. Preset index 2 disables
        /// both radios. By default the orientation follows the final card size, where width greater
        /// than or equal to height counts as horizontal; for example 86 x 54 gives horizontal and
        /// 54 x 86 gives vertical. With decide_layout_from_size false it follows preset 0 or 1 and
        /// leaves the radios alone for 2. Changing Checked raises the CheckedChanged handlers
        /// above, which can change card_cb_preset unless their guards return.
        /// </summary>
        public void SET_LAYOUT_Radio_Btns(bool decide_layout_from_size = true)
        {
            try
            {
                if (card_cb_preset.SelectedIndex == 2)
                {
                    radioButton_HORZ.Enabled = false;
                    radioButton_VERT.Enabled = false;
                }
                else
                {
                    radioButton_HORZ.Enabled = true;
                    radioButton_VERT.Enabled = true;
                }

                if (decide_layout_from_size == true)
                {
                    if (Final_IDcard_Width >= Final_IDcard_Height)
                    {
                        radioButton_HORZ.Checked = true;
                        radioButton_VERT.Checked = false;
                    }
                    else
                    {
                        radioButton_HORZ.Checked = false;
                        radioButton_VERT.Checked = true;
                    }
                }
                else
                {
                    if (card_cb_preset.SelectedIndex != 2)
                    {
                        if (card_cb_preset.SelectedIndex == 0)
                        {
                            radioButton_HORZ.Checked = true;
                            radioButton_VERT.Checked = false;
                        }
                        else
                        {
                            radioButton_HORZ.Checked = false;
                            radioButton_VERT.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the first selected row in LAST_SEL_ROW_INDEX, reading listBox_gp_mode_data in
        /// ExcelMode and GroupLiveMode and dataGridView_Card_Data otherwise. It falls back to 0
        /// when nothing is selected or an error is logged.
        /// </summary>
        public void Get_Last_Selected_Row_Index()
        {
            try
            {
                LAST_SEL_ROW_INDEX = 0;

                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    if (listBox_gp_mode_data.SelectedRows != null && listBox_gp_mode_data.SelectedRows.Count > 0)
                    {
                        LAST_SEL_ROW_INDEX = listBox_gp_mode_data.SelectedRows[0].Index;
                    }
                }
                else   // All other modes handled
                {
                    if (dataGridView_Card_Data.SelectedRows != null && dataGridView_Card_Data.SelectedRows.Count > 0)
                    {
                        LAST_SEL_ROW_INDEX = dataGridView_Card_Data.SelectedRows[0].Index;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        private void splitContainer_GP_LIST_n_Entry_Feild_Panel2_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists the distinct "W x H" sizes that a capture device offers. It builds a temporary
        /// filter graph, adds the device's source filter, and walks the media types of its first
        /// capture pin one at a time. Each time a higher bit depth appears, the list is cleared and
        /// restarted, and sizes seen after that are added whatever their depth. For example, 16-bit
        /// 640x480, then 24-bit 1280x720, then 16-bit 320x240 give "1280 x 720" and "320 x 240".
        /// Errors are logged and return an empty list.
        /// </summary>
        public List<string> GetAllAvailableResolution(DsDevice vidDev)
        {
            try
            {
                int bitCount = 0;
                IBaseFilter tmpSourceFilter = null;
                IFilterGraph2 tmpGraph = new FilterGraph() as IFilterGraph2;

                tmpGraph.AddSourceFilterForMoniker(vidDev.Mon, null, vidDev.Name, out tmpSourceFilter);

                IPin pCaptureOut = DsFindPin.ByCategory(tmpSourceFilter, PinCategory.Capture, 0);
                List<string> lstResolution = new List<string>();

                VideoInfoHeader s = new VideoInfoHeader();
                IEnumMediaTypes mediaTypeEnum;
                pCaptureOut.EnumMediaTypes(out mediaTypeEnum);
                AMMediaType[] mediaTypes = new AMMediaType[1];
                IntPtr fetched = IntPtr.Zero;

                mediaTypeEnum.Next(1, mediaTypes, fetched);

                while (mediaTypes[0] != null)
                {
                    // The format block is copied into the VideoInfoHeader instance, which is
                    // reused for every media type.
                    Marshal.PtrToStructure(mediaTypes[0].formatPtr, s);
                    // Media types with a zero header size or a zero bit count are skipped.
                    if (s.BmiHeader.Size != 0 && s.BmiHeader.BitCount != 0)
                    {
                        if (s.BmiHeader.BitCount > bitCount)
                        {
                            lstResolution.Clear();
                            bitCount = s.BmiHeader.BitCount;
                        }

                        string res_str = s.BmiHeader.Width + " x " + s.BmiHeader.Height;
                        string found;
                        // A size is added only once, even when several media types report it.
                        found = lstResolution.Find(delegate (string x) { return x == res_str; });

                        if (found == null)
                        {
                            lstResolution.Add(res_str);
                        }
                    }
                    mediaTypeEnum.Next(1, mediaTypes, fetched);
                }
                return lstResolution;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return new List<string>();
            }
        }

        /// <summary>
        /// Scrolls the template panel two LargeChange steps per scroll event in the event's
        /// direction. With LargeChange 100 and Value 300, scrolling down sets 500 if that is within
        /// Maximum, and scrolling up sets 100. A step that would pass Maximum or go below 0 leaves
        /// Value unchanged, and an event that does not move does nothing.
        /// </summary>
        private void flowLayoutPanel_Themes_Scroll(object sender, ScrollEventArgs se)
        {
            try
            {
                if (se.NewValue == se.OldValue)
                    return;
                int vertcl_margin = flowLayoutPanel_Themes.VerticalScroll.LargeChange;

                vertcl_margin *= 2;
                if (se.NewValue > se.OldValue)
                {
                    int val = flowLayoutPanel_Themes.VerticalScroll.Value + vertcl_margin;

                    if (val <= flowLayoutPanel_Themes.VerticalScroll.Maximum)
                    {
                        flowLayoutPanel_Themes.VerticalScroll.Value = val;
                    }

                    flowLayoutPanel_Themes.PerformLayout();
                }
                else
                {
                    int val = flowLayoutPanel_Themes.VerticalScroll.Value - vertcl_margin;
                    if (val >= 0)
                    {
                        flowLayoutPanel_Themes.VerticalScroll.Value = val;
                    }
                    flowLayoutPanel_Themes.PerformLayout();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
