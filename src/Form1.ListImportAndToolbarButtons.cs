/*
 * Creates data-list files for batch series and wires the ribbon, toolbar and menu buttons of the
 * main card designer form. A list file is built either by copying an imported text file line by
 * line or by splitting pasted text into lines. After the file is written, the four series combo
 * boxes are rebuilt: text and image, each on the main form and on its color-wheel control. Most
 * other handlers forward a button click to the matching menu handler, so each action lives in one
 * place. The rest open folders or web links with fallback launchers, select a control by kind on
 * the active card side, switch toolbar and print-button visibility, and load mail settings from a
 * line-based file. Failures are caught and passed to Message_Box_Log or Message_Box_Show rather
 * than thrown to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Diagnostics;
using Bzns_Card_Designer;
using Project_ID_Card_Part1.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies import_file_path into file_path, refreshes the series boxes, then may add the new
        /// list name to the dataset window. The name is added only when replace_flag is false,
        /// file_name_insert is 1 and that window's static reference is set. Any failure in opening
        /// or creating the files is shown to the user in a message box, while the paste variant
        /// below only logs it.
        /// </summary>
        public void Create_List_Func_Import_Text_File(string import_file_path, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {

            //create the file
            try
            {
                // File.Create makes a new file or truncates an existing one, so a list already at
                // file_path is emptied before the copy starts.
                FileStream fs = File.Create(file_path);
                StreamWriter sw = new StreamWriter(fs);

                // StreamReader uses its default UTF-8 decoding here and switches encoding if the
                // source starts with a byte-order mark.
                StreamReader sr = new StreamReader(import_file_path);

                String tempdat = "";
                String line;

                
                // ReadLine drops each line terminator and WriteLine adds Environment.NewLine, so a
                // file with "\n" endings is copied with the platform's endings. Blank lines in the
                // source are kept, unlike in the paste path.
                while ((line = sr.ReadLine()) != null)      // Reading file contents
                {
                    try
                    {
                        tempdat = line;
                        sw.WriteLine(tempdat);          // Adding line in the database file
                    }
                    catch (Exception msg)
                    {
                        // A failed write is logged and "\n" is written in its place. WriteLine
                        // adds its own newline as well, so the placeholder yields two line breaks.
                        Form1.mainobj.Message_Box_Log(msg.Message);
                        sw.WriteLine("\n");             // adding the empty line in the file
                    }
                }
                // The writer must be closed before its FileStream. Closing sw flushes its buffered
                // text into fs, and closing fs first would drop that text.
                sr.Dispose();
                sw.Close();
                sw.Dispose();
                fs.Close();
                fs.Dispose();

                
                // This runs only after the file is closed, so the rebuilt boxes can read the
                // finished list. The arguments are not used by
                // Fill_Combo_List_Reading_Data_List_File.
                mainobj.Fill_Combo_List_Reading_Data_List_File(1, file_name, 0);

                #region VALIDATION
                // The null check on objMain keeps the insert from running when the dataset window
                // is not open. A replace keeps the existing name, so nothing is added then.
                if (replace_flag == false && file_name_insert == 1 && Barcode_Software.Forms.CreateDataSet.objMain != null)
                {
                    Barcode_Software.Forms.CreateDataSet.objMain.insert_data_set_name_in_list(file_name);
                }
                #endregion

               
            }
            catch (Exception msg)
            {
                // Import failures are shown to the user; the paste path logs them instead.
                Form1.mainobj.Message_Box_Show(msg.Message);
            }
        }


        /// <summary>
        /// Builds file_path from pasted text, one non-empty line per row. After that it follows the
        /// same refresh and name-insert steps as the import path.
        /// </summary>
        public void Create_List_Func_Paste_Manual_Data(string paste_data, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {
            try
            {
                // File.Create overwrites any existing list at file_path.
                FileStream fs = File.Create(file_path);
                StreamWriter sw = new StreamWriter(fs);



                // The text is split on "\n" and "\r\n", and empty pieces are dropped, so blank
                // lines vanish. For example, "a\r\n\r\nb\n" yields ["a", "b"]. A lone "\r" is not
                // a separator and stays inside a line.
                string[] allLines = paste_data.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);



                String tempdat = "";

                // Writing the pasted lines
                for (long i = 0; i < allLines.Length; ++i)
                {
                    try
                    {
                        tempdat = allLines[i];

                        sw.WriteLine(tempdat);          // Adding line in the database file
                    }
                    catch (Exception msg)
                    {
                        // As in the import path, a failed write is logged and replaced by a "\n"
                        // placeholder, which produces two line breaks.
                        mainobj.Message_Box_Log(msg.Message);
                        sw.WriteLine("\n");             // adding the empty line in the file
                    }
                }


                // The writer is closed before the stream so its buffer is flushed into the file
                // first.
                sw.Close();
                sw.Dispose();
                fs.Close();
                fs.Dispose();

              
                // The refresh comes after the close so the new list can be read; the arguments are
                // not used.
                mainobj.Fill_Combo_List_Reading_Data_List_File(1, file_name, 0);


                // The name goes into the dataset window only for a new list that asked for
                // insertion, and only when that window is open.
                if (replace_flag == false && file_name_insert == 1 && Barcode_Software.Forms.CreateDataSet.objMain != null)
                {
                    Barcode_Software.Forms.CreateDataSet.objMain.insert_data_set_name_in_list(file_name);
                }

            }

            catch (Exception msg)
            {
                // Unlike the import path, failures here are only logged and not shown.
                Form1.mainobj.Message_Box_Log(msg.Message);
            }
        }


        /// <summary>
        /// Rebuilds all four series combo boxes. The first flag is true here and false in
        /// delete_db_list_in_combo. The second flag is true for the text boxes and false for the
        /// image boxes. Each box is passed by ref, so the callee may replace the reference.
        /// </summary>
        public void Refresh_db_list_in_txt_img_combo()
        {
            try
            {
                // The color-wheel copy and the main-form copy of each box are updated together so
                // both offer the same lists.
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_text.UC_colorobj_text.Text_cb_series, true, true);
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.Text_cb_series, true, true);

                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series, true, false);
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.imageediting_cb_series, true, false);


            }
            catch (Exception msg)
            {
                Form1.mainobj.Message_Box_Log(msg.Message);
            }
        }

        /// <summary>
        /// Rebuilds the same four boxes with the first flag false, then moves each non-empty box to
        /// its first entry. After a list is removed, this keeps every box from showing a stale or
        /// blank selection.
        /// </summary>
        public void delete_db_list_in_combo(string file_name)
        {
            try
            {
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_text.UC_colorobj_text.Text_cb_series, false, true);
                // Setting SelectedIndex to 0 on an empty box would throw
                // ArgumentOutOfRangeException, so an empty box is left with no selection.
                if (UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Count > 0)
                {
                    UC_colorwheel_text.UC_colorobj_text.Text_cb_series.SelectedIndex = 0;
                }
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.Text_cb_series, false, true);
                if (mainobj.Text_cb_series.Items.Count > 0)
                {
                    mainobj.Text_cb_series.SelectedIndex = 0;
                }

                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series, false, false);
                if (UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Count > 0)
                {
                    UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.SelectedIndex = 0;
                }
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.imageediting_cb_series, false, false);
                if (mainobj.imageediting_cb_series.Items.Count > 0)
                {
                    mainobj.imageediting_cb_series.SelectedIndex = 0;
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }
        /// <summary>
        /// A list just made or imported is offered at once in the text and image series boxes.
        /// </summary>
        public void Fill_Combo_List_Reading_Data_List_File(int clear, string file_name = "", int update_del = 0)
        {
            // Every call rebuilds all four boxes, whatever clear, file_name and update_del hold.
            Refresh_db_list_in_txt_img_combo();
        }
        /// <summary>
        /// Lists the files in path that match filter and returns the bare names without the folder.
        /// For example, "C:\data\a.txt" becomes "a.txt". A missing folder makes Directory.GetFiles
        /// throw, and the exception reaches the caller because nothing here catches it.
        /// </summary>
        public string[] GetFileNames(string path, string filter)
        {
            string[] files = Directory.GetFiles(path, filter);

            for (int i = 0; i < files.Length; i++)
            {
                files[i] = Path.GetFileName(files[i]);
            }

            return files;
        }
        public void Insert_Combo_List_File(string file_name)
        {
          
        }
        #region creat_list
        private void tab_templates_Click_2(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
        }

        /// <summary>
        /// Clears apply_all_msg before opening dataset creation, as the other series entry points
        /// in this region also do.
        /// </summary>
        private void ribbonButton_batch_Click(object sender, EventArgs e)
        {
            try
            {
                apply_all_msg = false;
                creatDataSetSerierToolStripMenuItem_Click(sender, e);
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }
        private void ribbonButton_import_wizard_Click(object sender, EventArgs e)
        {
            batchProcessingSeriesImportWizardToolStripMenuItem_Click(sender, e);
        }


        private void ribbonButton_create_series_Click(object sender, EventArgs e)
        {
            createSeriesToolStripMenuItem_Click(sender, e);

        }

        /// <summary>
        /// Opens the import wizard with mode 0 after clearing apply_all_msg.
        /// </summary>
        public void batchProcessingSeriesImportWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                apply_all_msg = false;
                mainobj.Import_wizard_to_create_List_fun(0);
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }


        /// <summary>
        /// Opens the list-creation dialog with a file name required and no name insertion. The
        /// series boxes are rebuilt only when the dialog ends with OK.
        /// </summary>
        private void createSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                apply_all_msg = false;
                Barcode_Software.Forms.CreateList ss = new Barcode_Software.Forms.CreateList();
                ss.file_name_Required = 1;
                ss.file_name_Insert = 0;    // don't add the new file name in the list
                if (ss.ShowDialog() == DialogResult.OK)
                {
                    mainobj.Fill_Combo_List_Reading_Data_List_File(1, ss.Import_File_Name, 0);
                }
                // A form shown with ShowDialog is only hidden when it closes, so it is disposed
                // here explicitly.
                ss.Dispose();
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        private void dataSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void tabPanel_batch_Paint(object sender, PaintEventArgs e)
        {

        }


        private void tab_Batch_Click(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
        }




        #endregion
        /// <summary>
        /// Opens folder_path in the Windows shell when the folder exists. Otherwise the user sees a
        /// message; launch failures are only logged.
        /// </summary>
        public void Open_Folder(String folder_path)
        {
            try
            {
                if (System.IO.Directory.Exists(folder_path))
                {
                    // The path is wrapped in quotes so a folder such as C:\My Lists reaches
                    // explorer.exe as one argument and is not split at the space.
                    String str = "\"" + folder_path + "\"";
                    System.Diagnostics.Process.Start("explorer.exe", str);

                }
                else
                {
                    mainobj.Message_Box_Show("Path does not exists.");
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }

        }
        /// <summary>
        /// Returns the executable path of the browser registered for HTTP, lowercased and without
        /// quotes or trailing arguments. It returns an empty string when no key is found or reading
        /// fails.
        /// </summary>
        private static string GetStandardBrowserPath()
        {

            string browser = string.Empty;

            Microsoft.Win32.RegistryKey key = null;
            try
            {
                // The class-root HTTP open command is tried first, read-only. The per-user URL
                // association key is used only if that key is absent.
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                if (key == null)
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);

                if (key != null)
                {

                    //trim off quotes
                    browser = (key.GetValue(null) as string).ToLower().Replace("\"", "");

                    // The command value usually carries arguments after the executable, so it is
                    // cut just after the last ".exe". For example, "\"C:\App\b.exe\" -- \"%1\""
                    // becomes "c:\app\b.exe -- %1" after lowering and quote removal, and then
                    // "c:\app\b.exe".
                    if (!browser.EndsWith("exe"))
                        browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);

                    key.Close();
                }

            }
            catch (Exception msg)
            {
                // A missing default value makes ToLower throw, and that case ends here too. The
                // empty result tells Open_URL it has no registered browser.
                Form1.mainobj.Message_Box_Log(msg.Message);
                return string.Empty;
            }
            return browser;
        }
        /// <summary>
        /// Hands path to Process.Start first. If that throws, it tries, in order, the registered
        /// browser with path as argument, IExplore.exe, and then explorer.exe. The first launch
        /// that does not throw ends the method, and each failure is logged.
        /// </summary>
        public void Open_URL(String path)
        {
            String browse = "";
            try
            {

                // First, try default browsers
                browse = GetStandardBrowserPath();
                String filepath = System.IO.Path.GetFileName(browse);


                if (string.IsNullOrEmpty(browse))
                {
                    System.Diagnostics.Process.Start(path);
                }
                else
                {
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception exp)
            {
                mainobj.Message_Box_Log(exp.Message);
                try
                {
                    // When browse is empty, Process.Start throws InvalidOperationException because
                    // no file name is given, and control moves on to the next launcher.
                    System.Diagnostics.Process.Start(browse, path);
                    return;
                }
                catch (Exception exp1)
                {
                    Form1.mainobj.Message_Box_Log(exp1.Message);
                }

                try
                {
                    // This second fallback runs only if the registered-browser launch threw.
                    System.Diagnostics.Process.Start("IExplore.exe", path);
                    return;
                }
                catch (Exception exp2)
                {
                    mainobj.Message_Box_Log(exp2.Message);
                }

                try
                {
                    // This is the last fallback; if it also fails, the link is simply not opened
                    // and only log entries remain.
                    System.Diagnostics.Process.Start("explorer.exe", path);
                }
                catch (Exception exp3)
                {
                    mainobj.Message_Box_Log(exp3.Message);
                }
            }
        }

        public void Open_Google_Plus()
        {
        }
        public void Open_FaceBook()
        {
        }
        public void Open_FaceBook_Like()
        {
        }
        public void Open_Twitter()
        {

        }

        public void Open_Get_It_Free()
        {

        }
        public void Open_Social_Comment()
        {
        }

        #region toolstrip_text_image

        /// <summary>
        /// Selects the first control of one kind on the active card side when nothing is selected
        /// or the card panel itself is. "T" picks an OrientedTextLabel, "I" a T_PicBox and "S" a
        /// Logo_Control; any other code selects nothing. Controls are scanned in collection order,
        /// where index 0 is the top of the z-order.
        /// </summary>
        public void Select_control_on_tab_selection(String Txt_Img_Sym, EventArgs e)
        {
            try
            {
                Mypanel tem_panel;
                // Side_1 uses canvas, and any other side uses side2.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    tem_panel = canvas;
                }
                else
                {
                    tem_panel = side2;
                }
                // An existing selection of any other type is kept, so switching tabs does not take
                // focus away from the control being edited.
                if (Selected_Control == null || Selected_Control.GetType() == typeof(Mypanel))
                {
                    foreach (Control a in tem_panel.Controls)
                    {
                        // Only exact Label instances are skipped; the type tests use GetType
                        // equality, so derived types must match exactly to be chosen.
                        if (a.GetType() == typeof(Label))
                        {
                            continue;
                        }
                        if (Txt_Img_Sym == "T")
                        {
                            if (a.GetType() == typeof(OrientedTextLabel))
                            {
                                // c and Selected_Control are both set before the property panel is
                                // filled, since that call and the SelectControl call that follows
                                // receive c.
                                c = a;
                                Selected_Control = a;
                                Right_Side_Properties.Show_RightSide_Properties(this, c);
                                pb.SelectControl(c, e);
                                break;
                            }
                        }
                        else if (Txt_Img_Sym == "I")
                        {
                            if (a.GetType() == typeof(T_PicBox))
                            {
                                c = a;
                                Selected_Control = a;
                                Right_Side_Properties.Show_RightSide_Properties(this, c);
                                pb.SelectControl(c, e);
                                break;
                            }
                        }
                        else if (Txt_Img_Sym == "S")
                        {
                            if (a.GetType() == typeof(Logo_Control))
                            {
                                c = a;
                                Selected_Control = a;
                                Right_Side_Properties.Show_RightSide_Properties(this, c);
                                pb.SelectControl(c, e);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        /// <summary>
        /// After the tab switch, the font-size box is enabled only while text autosize is
        /// unchecked.
        /// </summary>
        private void tab_textediting_Click_2(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
            if (Text_chb_autosize.Checked)
            {
                Text_cb_fontsize.Enabled = false;
            }
            else
            {
                Text_cb_fontsize.Enabled = true;
            }

        }
        private void ribbonButton_SMART_CROPPING_Click(object sender, EventArgs e)
        {
            smartCroppingToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Shows the smart-cropping dialog modally and disposes it when it closes.
        /// </summary>
        public void smartCroppingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Project_ID_Card_Part1.Forms.Images.Smart_Cropping ss = new Project_ID_Card_Part1.Forms.Images.Smart_Cropping();
                ss.ShowDialog();
                ss.Dispose();
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }
        #endregion

        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            mainobj.Open_Social_Comment();
        }


        /// <summary>
        /// Loads the mail settings from a file in App_data_Path, one value per line. The fixed
        /// order is user name, e-mail ID, password, SMTP server, port, SSL flag and connection
        /// type. If the file is missing, nothing changes. Fields assigned before a failure keep
        /// their new values, so a short or malformed file leaves a partial update.
        /// </summary>
        public void Get_Email_Settings()
        {
            try
            {
                String FilePath = App_data_Path + "\\" + "Mail_Settings.eltetix";
                if (System.IO.File.Exists(FilePath))
                {
                    String[] lines = System.IO.File.ReadAllLines(FilePath);
                    Mail_Cnfgr.User_name = Convert.ToString(lines[0]);
                    Mail_Cnfgr.Email_ID = Convert.ToString(lines[1]);
                    Mail_Cnfgr.Password = Convert.ToString(lines[2]);
                    Mail_Cnfgr.SMTP_Server = Convert.ToString(lines[3]);
                    // A non-numeric port throws FormatException and stops the load before the SSL
                    // flag and connection type are read.
                    Mail_Cnfgr.Port_no = Convert.ToInt32(lines[4]);
                    // Convert.ToBoolean accepts "True" or "False" in any letter case; any other
                    // text throws FormatException.
                    Mail_Cnfgr.Enable_SSL = Convert.ToBoolean(lines[5]);
                    Mail_Cnfgr.Type_of_Encrypted_Connection = Convert.ToString(lines[6]);

                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }


        #region New_Toolbar_Buttons
        /// <summary>
        /// Each button in this region forwards to the menu handler that does the work, so a change
        /// to an action belongs in that handler.
        /// </summary>
        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            smartCroppingToolStripMenuItem_Click(sender, e);
        }


        /// <summary>
        /// The file buttons pass EventArgs.Empty instead of e; the target handlers still receive
        /// the sender.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            closeToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            saveDesignToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            saveDesignLogAsToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void exportAsPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsPdfFileToolStripMenuItem_Click(sender, e);
        }

        private void exportAsImageToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveImageToolStripMenuItem_Click(sender, e);
        }


        private void exportAsTemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportAsTemplateToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            printPriviewToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            creatDataSetSerierToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            batchProcessingSeriesImportWizardToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            createSeriesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            smartCroppingToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            undoToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton38_Click(object sender, EventArgs e)
        {
            redoToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            cutToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton48_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            bringToFrontToolStripMenuItem2_Click(sender, e);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            sentToBackToolStripMenuItem2_Click(sender, e);
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            lockToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            unlockToolStripMenuItem_Click(sender, e);
        }

        private void toolStripDropDownButton7_Click(object sender, EventArgs e)
        {

        }

        private void leftSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            leftSideToolStripMenuItem1_Click(sender, e);
        }


        private void rightSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rightSideToolStripMenuItem1_Click(sender, e);
        }

        private void topSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            topSideToolStripMenuItem1_Click(sender, e);
        }

        private void bottomSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bottomSideToolStripMenuItem1_Click(sender, e);
        }

        private void horizontalCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            horizontalCenterToolStripMenuItem1_Click(sender, e);
        }

        private void verticalCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            verticalCenterToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Gridline toggling is wrapped so a failure is logged and not raised from the click.
        /// </summary>
        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripMenuItem_view_gridlines_Click(sender, e);
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            sendMailToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton43_Click(object sender, EventArgs e)
        {
            fitToWindowToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            actualSizeToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Steps the zoom box one entry down, stopping at index 0. With no selection (index -1)
        /// nothing happens. For example, index 3 becomes 2. The change raises SelectedIndexChanged,
        /// which mirrors the index into View_toolstrip_combobox.
        /// </summary>
        private void toolStripButton29_Click(object sender, EventArgs e)
        {

            try
            {
                if (toolStripCombo_ZOOM.SelectedIndex >= 1)
                {
                    toolStripCombo_ZOOM.SelectedIndex = toolStripCombo_ZOOM.SelectedIndex - 1;
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        private void toolStripComboBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Steps the zoom box one entry up, stopping at the last item. With 8 items, index 7 stays
        /// 7. With no selection, -1 is below 7, so the box moves to index 0.
        /// </summary>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            try
            {
                if (toolStripCombo_ZOOM.SelectedIndex < toolStripCombo_ZOOM.Items.Count - 1)
                {
                    toolStripCombo_ZOOM.SelectedIndex = toolStripCombo_ZOOM.SelectedIndex + 1;
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }

        }

        private void toolStripButton50_Click(object sender, EventArgs e)
        {
            buyNowToolStripMenuItem_Click(sender, e);
        }


        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the purchase link from Program through MyFunctions.Open_Link; failures are logged.
        /// </summary>
        public void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String url = Program.Direct_Buy_Now_Link;
                MyFunctions.Open_Link(url);
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        /// <summary>
        /// Mirrors the zoom index into the View menu box. Both boxes must hold the same number of
        /// items, or the assignment throws for a higher index.
        /// </summary>
        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = toolStripCombo_ZOOM.SelectedIndex;

        }

        /// <summary>
        /// Shows the About dialog modally, owned by this form, and disposes it when it closes.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About_us Abtus = new About_us(this);

            Abtus.ShowDialog(this);
            Abtus.Dispose();
            Abtus = null;
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            show_help_box();
        }

        /// <summary>
        /// Toggles the standard toolbar. The menu item shows its image only while the toolbar is
        /// visible.
        /// </summary>
        private void zoomControlToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (toolStrip_st_toolbar.Visible == true)
            {
                toolStrip_st_toolbar.Visible = false;
                zoomControlToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                toolStrip_st_toolbar.Visible = true;
                zoomControlToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        /// <summary>
        /// Sets the checkbox to the opposite of the toolbar's current visibility, then calls its
        /// handler, so the menu and the checkbox share one toggle path.
        /// </summary>
        private void standardToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStrip_st_toolbar.Visible == true)
            {
                cb_st_toolbar.Checked = false;
            }
            else
            {
                cb_st_toolbar.Checked = true;
            }
            cb_st_toolbar_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The drawing toolbar counts as visible if either its horizontal or its vertical strip is
        /// shown. In that case the box is unchecked before the shared handler runs.
        /// </summary>
        private void drawToolPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Tools_toolstrip.Visible || Tools_toolstrip_VERT.Visible)
            {
                cb_drwing_toolbar.Checked = false;
            }
            else
            {
                cb_drwing_toolbar.Checked = true;
            }
            cb_drwing_toolbar_CheckedChanged(sender, e);
        }

        private void backGroundTemplateWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the template tab, fills it with the property tabs and hides the selection handles.
        /// It then loads the active side's card panel into the property panel and opens the
        /// card-back tab. Reset_RHS_Control runs before Show_RightSide_Properties so the previous
        /// control's values are cleared first.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            try
            {
                Template_Tab_Click_N_Show();
                CardRHS_Properties_TabControl.Dock = DockStyle.Fill;
                pb.HideHandles();
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    mainobj.Reset_RHS_Control();
                    Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                }
                else
                {
                    mainobj.Reset_RHS_Control();
                    Right_Side_Properties.Show_RightSide_Properties(this, side2);
                }
                CardRHS_Properties_TabControl.SelectedTab = tabPage_card_back;
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        private void flowLayoutPanel_Themes_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStrip10_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
        }

        private void panel_color_wheel_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Runs only in SingleLiveMode; in other modes it returns and leaves the buttons unchanged.
        /// For a Paper_Slip card it hides the six card print and record buttons, shows the four
        /// slip buttons and sets VISITOR_SLIP_SEL. Any other category gets the exact inverse.
        /// </summary>
        public void Show_Hide_Print_as_Slip_Btn()
        {
            try
            {
                if (MyCard_StartPage_Option != StartPage_Option.SingleLiveMode)
                {
                    return;
                }
                // Unboxing a null SelectedItem to CARD_CATEGORY throws NullReferenceException.
                // That case is logged, and the buttons keep their state.
                if ((CARD_CATEGORY)card_cb_category.SelectedItem == CARD_CATEGORY.Paper_Slip)
                {
                    this.button_Print_Slip_Back.Visible = false;
                    button_Print_Slip.Visible = false;
                    button_frnt_show_visitor_records.Visible = false;
                    button_Print_Card.Visible = false;
                    button_back_show_visitor_records.Visible = false;
                    button_Print_Card_B.Visible = false;
                    button_SHOW_RCD_SLIP.Visible = true;
                    button_PRINT_V_SLIP.Visible = true;
                    button_SHOW_RCD_SLIP_Back.Visible = true;
                    button_PRINT_V_SLIP_back.Visible = true;
                    VISITOR_SLIP_SEL = true;
                }
                else
                {
                    VISITOR_SLIP_SEL = false;

                    this.button_Print_Slip_Back.Visible = true;
                    button_Print_Slip.Visible = true;
                    button_SHOW_RCD_SLIP.Visible = false;
                    button_PRINT_V_SLIP.Visible = false;
                    button_SHOW_RCD_SLIP_Back.Visible = false;
                    button_PRINT_V_SLIP_back.Visible = false;
                    button_frnt_show_visitor_records.Visible = true;
                    button_Print_Card.Visible = true;
                    button_back_show_visitor_records.Visible = true;
                    button_Print_Card_B.Visible = true;
                }
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }

        #endregion

        #region TEXT/IMAGE/SYMBOL TOOL OPTIONS SHOW/HIDE

        /// <summary>
        /// Shows or hides the text tool's toolbar buttons, separators and menu item together, so no
        /// separator is left standing alone.
        /// </summary>
        public void SHow_Hide_Text_Tool_Option(bool show_hide)
        {
            try
            {
                DTool_tsbtn_text.Visible = show_hide;
                toolStripSeparator_txt_tool.Visible = show_hide;
                DTool_text.Visible = show_hide;
                toolStripSeparator_txt_tool2.Visible = show_hide;
                textToolStripMenuItem.Visible = show_hide;

                toolStripMenuItem_txt_seprator.Visible = show_hide;
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }
        }


        /// <summary>
        /// Shows or hides the browse-image and image-library entries on the toolbars and in the
        /// menu together with their separators.
        /// </summary>
        public void SHow_Hide_IMAGE_Tool_Option(bool show_hide)
        {
            try
            {
                DTool_tsbtn_browseimg.Visible = show_hide;
                DTool_tsbtn_imglib.Visible = show_hide;
                toolStripSeparator_image.Visible = show_hide;
                DTool_browse_image.Visible = show_hide;
                DTool_img_library.Visible = show_hide;
                toolStripSeparator_img_2.Visible = show_hide;
                insertImageToolStripMenuItem.Visible = show_hide;
                imageLibraryToolStripMenuItem.Visible = show_hide;
                toolStripMenuItem_sep_image.Visible = show_hide;
            }
            catch (Exception msg)
            {
                mainobj.Message_Box_Log(msg.Message);
            }


        }

        #endregion


    }
}
