/*
 * Works out which data sources a two-sided card design draws on (Excel columns bound to controls,
 * or dataset files under the DataSet folder), sets how many cards to produce, readies the two side
 * panels for rendering, and exports a range of records as image files or as pages gathered into
 * PDF files. Check_Dataset_OR_Excel_is_Used scans the normalized panels through the two
 * Check_Existance methods and Fill_Excel_Binding_Control, then publishes USE_ExcelBinding,
 * USE_Dataset, Binding_DataTable and export_count, which print preview and export read afterwards.
 * Export_Batch_List loops over record indexes and runs each fill and render on the form's thread
 * through Invoke. The naming helpers build output paths from the file_name_exported token, and
 * replce_keep_file_flag is shared state between the keep/replace dialog handler and the export
 * loop. Most methods catch exceptions, log the message through mainobj.Message_Box_Log and carry
 * on with whatever they had built so far.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Threading;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Sets USE_ExcelBinding, USE_Dataset, Binding_DataTable and export_count for the current
        /// design, and refills the used-column lists. It may run off the form's thread, since the
        /// one step that touches the grid goes through Invoke. When an exception is logged, the
        /// flags and lists keep whatever values they had reached by then.
        /// </summary>
        public void Check_Dataset_OR_Excel_is_Used()
        {
            try
            {
                bool _result_For_ExcelBinding = false;
                bool _result_For_Dataset = false;
                // Both flags are cleared first, so an early return or an exception leaves them
                // false rather than holding the answer from an earlier call.
                USE_ExcelBinding = false;
                USE_Dataset = false;

                // The checks below read Normalize_panel_1 and Normalize_panel_2, which this call
                // is expected to produce at a scale of 100.
                Do_Normalize_My_Panels(100);

                // With no normalized panel there is nothing to scan, so the used-lists and
                // export_count keep their previous contents.
                if (Normalize_panel_1 == null && Normalize_panel_2 == null) { return; }

                // Fill_Excel_Binding_Control appends to these lists and does not check
                // used_Column_array for duplicates, so they must be emptied on each call or the
                // columns would pile up across calls.
                used_list_array.Clear();
                used_Column_array.Clear();

                used_IMG_Ser_array.Clear();
                used_IMG_Exl_array.Clear();

                used_SER_In_Card.Clear();
                used_EXL_In_Card.Clear();



                // Side 1 is always scanned. Side 2 is scanned below only in two-sided designs.
                _result_For_ExcelBinding = Check_Existance_For_Excel_Binding_Control(Normalize_panel_1);
                _result_For_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_1);


                Binding_DataTable = null;
                // The binding table is rebuilt from both panels on every call, so print preview
                // and export see the current design.
                Binding_DataTable = BindingDataTable.Get_Binding_Table(Required_no_of_sides, Normalize_panel_1, Normalize_panel_2);
                if (_result_For_ExcelBinding) { Fill_Excel_Binding_Control(Normalize_panel_1); }


                if (Required_no_of_sides == 2)
                {

                    // Side 2 is scanned only when side 1 had no Excel-bound control. Otherwise the
                    // result is already true and Send_Mail_With_Excel is set instead. Either way,
                    // a true result means side 2's bound columns are also recorded on the next
                    // step.
                    if (!_result_For_ExcelBinding)
                    {
                        _result_For_ExcelBinding = Check_Existance_For_Excel_Binding_Control(Normalize_panel_2);
                    }
                    else { Send_Mail_With_Excel = true; }

                    if (_result_For_ExcelBinding) { Fill_Excel_Binding_Control(Normalize_panel_2); }


                    // Same rule for dataset controls: side 2 is checked only when side 1 found
                    // none, and Send_Mail_With_Dataset is set when side 1 already had one.
                    if (!_result_For_Dataset)
                    {
                        _result_For_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_2);
                    }
                    else { Send_Mail_With_Dataset = true; }

                }
                // The combined results of both sides become the public flags that callers read
                // after this method returns.
                USE_ExcelBinding = _result_For_ExcelBinding;
                USE_Dataset = _result_For_Dataset;


                // Group live mode takes its count from the rows of listBox_gp_mode_data, whatever
                // the flags say.
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    export_count = listBox_gp_mode_data.Rows.Count;
                }
                else if (USE_Dataset && USE_ExcelBinding) { Check_Total_Cell(_result_For_Dataset, _result_For_ExcelBinding); }
                else if (USE_Dataset && !USE_ExcelBinding)
                {
                    // Dataset only: one card per row of the binding table.
                    export_count = Binding_DataTable.Rows.Count;
                }
                else if (!USE_Dataset && USE_ExcelBinding)
                {
                    // Excel only: one card per row of the loaded sheet, left unchanged when no
                    // sheet is loaded.
                    if (ExcelBatching.MyExcel_Table != null) { export_count = ExcelBatching.MyExcel_Table.Rows.Count; }
                }
                else if (!USE_Dataset && !USE_ExcelBinding)
                {
                    // Even with no bound controls, Excel mode still counts the rows of a loaded
                    // sheet.
                    if (MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                    {
                        if (ExcelBatching.MyExcel_Table != null) { export_count = ExcelBatching.MyExcel_Table.Rows.Count; }
                    }
                    else
                    {
                        // The grid is cleared and hidden through Invoke because these are form
                        // controls. The design then prints as a single card.
                        this.Invoke((MethodInvoker)(() =>
                        {
                            dataGridView_Card_Data.Rows.Clear();
                            Hide_Data_List();
                        }));

                        export_count = 1;
                    }
                }

                // The count is never left at zero. For example, a dataset table with no rows gives
                // 0 above and becomes 1 here.
                if (export_count == 0) { export_count = 1; }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }


        /// <summary>
        /// Gets canvas (side 1) and side2 painted and stacked at the same spot before they are
        /// drawn for print, image or PDF. The inactive side is shown briefly so it paints once, the
        /// active one is restored, both are aligned and refreshed, and the active side's Region is
        /// copied to the other. Application.DoEvents pumps pending paint messages between steps so
        /// each refresh has taken effect before the next one. It touches controls directly, so it
        /// must run on the form's thread.
        /// </summary>
        public void Make_Sides_Ready_For_Print_Export_Image_n_PDF()
        {
            try
            {


                // Nothing is done unless both side panels exist.
                if (canvas != null && side2 != null)
                {

                    pb.HideHandles();
                    pb.Red_Hide();
                    // Both scroll positions are reset to zero before the sides are laid out and
                    // repainted.
                    panel_card_design.VerticalScroll.Value = 0;
                    panel_card_design.HorizontalScroll.Value = 0;

                    if (Required_no_of_sides == 2)
                    {
                        // When side 1 is active, side2 is hidden. It is shown, raised and
                        // refreshed so it gets painted once, then sent back and hidden again, and
                        // canvas is made visible.
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            try
                            {
                                side2.Visible = true;
                                side2.BringToFront();
                                side2.Refresh();
                                Application.DoEvents();
                                side2.SendToBack();

                                panel_card_design.PerformLayout();
                                Application.DoEvents();


                                side2.Visible = false;
                                canvas.Visible = true;
                                canvas.Invalidate();
                            }
                            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
                        }

                        // Mirror case for side 2. Both tests read the same unchanged value, so at
                        // most one of the two blocks runs.
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        {
                            try
                            {
                                canvas.Visible = true;
                                canvas.BringToFront();
                                canvas.Refresh();
                                Application.DoEvents();
                                canvas.SendToBack();

                                panel_card_design.PerformLayout();
                                Application.DoEvents();

                                canvas.Visible = false;
                                side2.Visible = true;
                                side2.Invalidate();
                            }
                            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
                        }




                    }



                    // side2 is moved onto canvas's position so both sides occupy the same
                    // rectangle when rendered.
                    side2.Location = canvas.Location;
                    canvas.Visible = true;

                    // In two-sided designs both panels stay visible from here on. In one-sided
                    // designs only canvas is shown.
                    if (Required_no_of_sides == 2)
                    {
                        try
                        {
                            side2.Visible = true;
                        }
                        catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
                    }

                    canvas.PerformLayout();
                    side2.PerformLayout();

                    canvas.Refresh();
                    side2.Refresh();
                    Application.DoEvents();
                    // The inactive side takes the active side's Region, so both sides clip to the
                    // same shape.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        side2.Region = canvas.Region;
                        side2.Refresh();

                        // On systems where IsWinVistaOrHigher is false, the panel is nudged 25 px
                        // and back in both directions with refreshes in between to force a
                        // repaint. The moves are +25, −25, −25, +25, so its final location is
                        // unchanged.
                        if (!IsWinVistaOrHigher())
                        {
                            // widnwos xp code starts
                            side2.Location = new Point(side2.Location.X + 25, side2.Location.Y + 25);
                            side2.Refresh();
                            side2.Location = new Point(side2.Location.X - 25, side2.Location.Y - 25);
                            Application.DoEvents();

                            side2.Location = new Point(side2.Location.X - 25, side2.Location.Y - 25);
                            side2.Refresh();
                            side2.Location = new Point(side2.Location.X + 25, side2.Location.Y + 25);


                            side2.Invalidate();
                            side2.BringToFront();
                            side2.Invalidate();
                            side2.PerformLayout();
                            side2.Refresh();
                            Application.DoEvents();
                            side2.SendToBack();
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        canvas.Region = side2.Region;
                        canvas.Refresh();
                        // Same forced-repaint sequence as above, applied to canvas when side 2 is
                        // active.
                        if (!IsWinVistaOrHigher())
                        {
                            // widnwos xp code starts
                            canvas.Location = new Point(canvas.Location.X + 25, canvas.Location.Y + 25);
                            canvas.Refresh();
                            canvas.Location = new Point(canvas.Location.X - 25, canvas.Location.Y - 25);
                            Application.DoEvents();

                            canvas.Location = new Point(canvas.Location.X - 25, canvas.Location.Y - 25);
                            canvas.Refresh();
                            canvas.Location = new Point(canvas.Location.X + 25, canvas.Location.Y + 25);


                            canvas.Invalidate();
                            canvas.BringToFront();
                            canvas.Invalidate();
                            canvas.PerformLayout();
                            canvas.Refresh();
                            Application.DoEvents();
                            canvas.SendToBack();
                            Application.DoEvents();
                        }
                    }





                    // A final layout and refresh of the design panel, pumped so everything is
                    // painted before the caller renders.
                    panel_card_design.PerformLayout();
                    panel_card_design.Refresh();
                    Application.DoEvents();

                }

            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }

        /// <summary>
        /// True only on the Win32NT platform with a major version of 6 or more. If reading the
        /// version throws, the error is logged and true is returned, which skips the repaint
        /// workaround.
        /// </summary>
        private static bool IsWinVistaOrHigher()
        {
            try
            {
                OperatingSystem OS = Environment.OSVersion;
                return (OS.Platform == PlatformID.Win32NT) &&
                      (OS.Version.Major >= 6);
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); return true; }
        }


        /// <summary>
        /// Closes the form. Any exception from closing is logged rather than rethrown.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { Close(); }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }

        /// <summary>
        /// The order matters here. The sides are readied first, then Check_Dataset_OR_Excel_is_Used
        /// recomputes the flags, and only then are the Print_View check boxes set from them before
        /// the dialog opens modally.
        /// </summary>
        private void printPriviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                // export_count is zeroed before the recount, so it stays 0 if the check returns
                // early.
                export_count = 0;
                Project_ID_Card_Part1.Forms.Print.Print_View p = new Project_ID_Card_Part1.Forms.Print.Print_View(this, mainobj);
                p.form_load = true;
                p.form_loading = true;

                Check_Dataset_OR_Excel_is_Used();

                // The Excel print option is disabled when no Excel binding was found, and
                // pre-checked when one was.
                if (USE_ExcelBinding == false) { p.pv_chb_printfrom_excel.Enabled = false; }
                else { p.pv_chb_printfrom_excel.Checked = true; }
                if (USE_Dataset == false) { p.checkBox_Print_from_dataset.Enabled = false; }
                else
                {
                    // The dataset option is pre-checked only when the binding table has rows. An
                    // empty table disables it.
                    if (Binding_DataTable.Rows.Count > 0) { p.checkBox_Print_from_dataset.Checked = true; }
                    else { p.checkBox_Print_from_dataset.Enabled = false; }

                }

                // Normalized panels are made again if they are still null before the preview
                // opens.
                if (Normalize_panel_1 == null) { Do_Normalize_My_Panels(100); }
                p.ShowDialog();
                p.Dispose();
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }



        /// <summary>
        /// Forwards to the toolbar's background button handler with the same arguments.
        /// </summary>
        private void labelBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_tsbtn_background_Click(sender, e);
        }

        /// <summary>
        /// Opens the right-side properties for whichever side is active: canvas for side 1, side2
        /// otherwise.
        /// </summary>
        private void labelPropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                { Right_Side_Properties.Show_RightSide_Properties(this, canvas); }
                else { Right_Side_Properties.Show_RightSide_Properties(this, side2); }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }

        /// <summary>
        /// Asks for a template name, resolves a clash with an existing file, and saves the
        /// normalized design as that name plus ".bzm". It then adds the template to the
        /// user-defined list. When the canvas background is an image from outside the built-in
        /// folders, it copies that image into the user background folder and adds a thumbnail for
        /// it.
        /// </summary>
        private void exportAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                bool cancelhit = true;


                if (cancelhit)
                {
                    Template_Name tnobj = new Template_Name(this);
                    if (tnobj.ShowDialog(this) == DialogResult.OK)
                    {
                        // The directory of the chosen path is created before any save, so the
                        // template has a folder to go into.
                        string templateFileName = tnobj.ReturnValue2.ToString() + ".bzm";

                        FileInfo myfile = new FileInfo(templateFileName);
                        myfile.Directory.Create();

                        bool askNameAgain = false;
                        // Each Yes deletes the existing file and tests again, so the loop repeats
                        // if the file is still there. Any other answer stops the loop and leads to
                        // the name dialog being shown again.
                        while (File.Exists(templateFileName))
                        {
                            DialogResult msgresult = MessageBox.Show("Template with this name already exists,Do you want to replace the existing template ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (msgresult != DialogResult.Yes) { askNameAgain = true; break; }
                            else { mainobj.Delete_File(templateFileName); }
                        }

                        if (askNameAgain)
                        {
                            // Re-entering the handler opens a fresh name dialog. The current
                            // dialog is only disposed once that nested call returns.
                            exportAsTemplateToolStripMenuItem_Click(sender, e);
                        }
                        else
                        {
                            export_template = true;

                            // The sides are readied and the panels normalized immediately before
                            // saving, and the normalized panels are released after the success
                            // message.
                            Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                            Do_Normalize_My_Panels(100F);
                            Save_Design_Log.SAVE_Design_Log_Function(templateFileName, Normalize_panel_1, Normalize_panel_2, this);
                            Add_in_user_defined_list(templateFileName, "");

                            Message_Box_Show("Template has been saved successfully.");
                            Do_Null_My_Normalize_Panels();

                            if (canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                            {
                                try
                                {
                                    string fpath = canvas.STYLE_ADDRESS;


                                    string parentpath = Path.GetDirectoryName(fpath);
                                    parentpath = parentpath.ToLower();
                                    // Images whose path contains \Mini_BG\ or \Background\ are
                                    // left where they are. Only other images are copied.
                                    if (!fpath.Contains(@"\Mini_BG\") && !fpath.Contains(@"\Background\"))
                                    {
                                        // The copy goes to App_startup_Path\User_BG_Folder, which
                                        // is created if missing. For example, an image at
                                        // C:\pics\logo.png would be copied to that folder as
                                        // logo.png.
                                        string USER_BG_path = App_startup_Path + @"\" + User_BG_Folder;
                                        string epath2 = USER_BG_path + "\\" + Path.GetFileName(fpath);
                                        if (!Directory.Exists(USER_BG_path)) { System.IO.Directory.CreateDirectory(USER_BG_path); }
                                        try
                                        {
                                            // The copy and thumbnail are made only when no file of
                                            // that name is already in the folder, so each file
                                            // name gets one thumbnail.
                                            if (!File.Exists(epath2))
                                            {

                                                File.Copy(fpath, epath2);

                                                MiniBG miniBG1 = new MiniBG();
                                                // Thumbnails are 45×45 with the image stretched to
                                                // fit.
                                                miniBG1.Size = new Size(45, 45);
                                                miniBG1.BackgroundImageLayout = ImageLayout.Stretch;
                                                miniBG1.BackgroundImage = Image.FromFile(epath2.Replace('\\', '/'));
                                                miniBG1.MyImagePath = epath2;
                                                miniBG1.BorderStyle = BorderStyle.FixedSingle;

                                                miniBG1.Visible = true;
                                                // Removing the handler before adding it keeps
                                                // exactly one Click handler attached.
                                                miniBG1.Click -= new EventHandler(miniBG1_Click);
                                                miniBG1.Click += new EventHandler(miniBG1_Click);
                                                BG_Img_arraylist.Add(miniBG1);
                                                flowLayoutPanel_backgrond.Controls.Add(miniBG1);
                                            }
                                        }
                                        catch (Exception E) { mainobj.Message_Box_Log(E.Message); }

                                    }
                                }
                                catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
                            }
                            _Run_First_Time_Ones = false;
                        }
                    }

                    tnobj.Dispose();
                    tnobj = null;
                }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }



        /// <summary>
        /// Built by Check_Dataset_OR_Excel_is_Used from both panels. Print preview checks its row
        /// count, and Export_Batch_List passes it to SET_ValueChanger for each record.
        /// </summary>
        public System.Data.DataTable Binding_DataTable
        {
            get { return _Binding_DataTable; }
            set { _Binding_DataTable = value; }
        }


        /// <summary>
        /// Read twice in each pass of Export_Batch_List to stop the loop, and again before each
        /// progress update.
        /// </summary>
        public bool Loop_Cancel
        {
            get { return _Loop_Cancel; }
            set { _Loop_Cancel = value; }
        }


        /// <summary>
        /// Set true by Check_Dataset_OR_Excel_is_Used when side 1 already has a dataset control in
        /// a two-sided design. Its backing field is passed to SET_ValueChanger during export.
        /// </summary>
        public bool Send_Mail_With_Dataset
        {
            get { return _Send_Mail_With_Dataset; }
            set { _Send_Mail_With_Dataset = value; }
        }

        public bool Send_Mail_With_Excel
        {
            get { return _Send_Mail_With_Excel; }
            set { _Send_Mail_With_Excel = value; }
        }

        /// <summary>
        /// Export_Batch_List copies this into MyC.Which_Side. "BOTH" renders a front and a back per
        /// record, and any other value is used as the single side code.
        /// </summary>
        public string Send_Side_With_Mail
        {
            get { return _Send_Side_With_Mail; }
            set { _Send_Side_With_Mail = value; }
        }

        /// <summary>
        /// Passed as the side count to SET_ValueChanger for every exported record.
        /// </summary>
        public int Total_Side_Taken_by_User
        {
            get { return _Total_Side_Taken_by_User; }
            set { _Total_Side_Taken_by_User = value; }
        }



        /// <summary>
        /// Records what the panel's Excel-bound controls use. For each label, picture or barcode
        /// box bound to a column index of 0 or more, it adds the column name to used_Column_array
        /// (duplicates kept) and the index to used_EXL_In_Card (once only). Picture boxes also add
        /// the index to used_IMG_Exl_array. Only direct children whose type matches exactly are
        /// examined, and unlike the existence check, visibility and print blocking are not
        /// considered. Example: a label and a picture both bound to column 2 add that name twice
        /// and index 2 once. An index past the sheet's columns throws, which is logged and ends the
        /// scan.
        /// </summary>
        public void Fill_Excel_Binding_Control(Mypanel _MyPanel)
        {
            try
            {
                if (ExcelBatching.MyExcel_Table == null) { return; }
                if (_MyPanel != null)
                {
                    foreach (Control ctrl in _MyPanel.Controls)
                    {
                        if (ctrl.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)ctrl).ExcelBinding == true)
                        {
                            int col_index = ((OrientedTextLabel)ctrl).ExcelBinding_ColumnIndex;
                            if (col_index >= 0)
                            {
                                string colname = ExcelBatching.MyExcel_Table.Columns[col_index].ToString();


                                used_Column_array.Add(colname);

                                if (used_EXL_In_Card.Contains(col_index) == false)
                                { used_EXL_In_Card.Add(col_index); }

                            }
                        }

                        if (ctrl.GetType() == typeof(T_PicBox) && ((T_PicBox)ctrl).ExcelBinding == true)
                        {
                            int col_index = ((T_PicBox)ctrl).ExcelBinding_ColumnIndex;
                            if (col_index >= 0)
                            {
                                string colname = ExcelBatching.MyExcel_Table.Columns[col_index].ToString();
                                used_Column_array.Add(colname);


                                used_IMG_Exl_array.Add(col_index);

                                if (used_EXL_In_Card.Contains(col_index) == false)
                                { used_EXL_In_Card.Add(col_index); }

                            }

                        }
                        if (ctrl.GetType() == typeof(BarCode_PicBox) && ((BarCode_PicBox)ctrl).ExcelBinding == true)
                        {
                            int col_index = ((BarCode_PicBox)ctrl).ExcelBinding_ColumnIndex;
                            if (col_index >= 0)
                            {
                                string colname = ExcelBatching.MyExcel_Table.Columns[col_index].ToString();
                                used_Column_array.Add(colname);


                                if (used_EXL_In_Card.Contains(col_index) == false)
                                { used_EXL_In_Card.Add(col_index); }


                            }

                        }
                    }
                }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }

        /// <summary>
        /// Returns true at the first visible, print-enabled label, picture or barcode box that is
        /// Excel-bound with a column index above −1. It returns false when no sheet is loaded, when
        /// the panel is null, when no such control exists, or after a logged exception.
        /// </summary>
        public bool Check_Existance_For_Excel_Binding_Control(Mypanel _MyPanel)
        {
            try
            {
                if (ExcelBatching.MyExcel_Table == null) { return false; }
                if (_MyPanel != null)
                {
                    bool result = false;

                    foreach (Control ctrl in _MyPanel.Controls)
                    {

                        // Hidden controls and controls blocked from printing do not count, so a
                        // design whose only bound field is hidden is treated as having no Excel
                        // binding.
                        if (mainobj.Check_Control_Is_Visible_Or_Not(ctrl))
                        {

                            bool _IsPrintBlocked = mainobj.Check_Control_Is_Blocked_From_Print(ctrl);

                            if (!_IsPrintBlocked)
                            {
                                if (ctrl.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel mylable = (OrientedTextLabel)ctrl;
                                    if (mylable.ExcelBinding == true && mylable.ExcelBinding_ColumnIndex > -1)
                                    { result = true; break; }
                                }

                                if (ctrl.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox myPic = (T_PicBox)ctrl;
                                    if (myPic.ExcelBinding == true && myPic.ExcelBinding_ColumnIndex > -1)
                                    { result = true; break; }
                                }

                                if (ctrl.GetType() == typeof(BarCode_PicBox))
                                {

                                    BarCode_PicBox myPic = (BarCode_PicBox)ctrl;
                                    if (myPic.ExcelBinding == true && myPic.ExcelBinding_ColumnIndex > -1)
                                    { result = true; break; }

                                }
                            }
                        }
                    }
                    return result;
                }
                else { return false; }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
            return false;
        }

        /// <summary>
        /// Returns true at the first visible, print-enabled label, picture or barcode box that is
        /// flagged for a dataset, has a non-empty dataset name, and has a matching file at
        /// StartupPath\DataSet\&lt;name&gt;. A flagged control whose file is missing does not
        /// count. A null name throws, which is logged and makes the method return false.
        /// </summary>
        public bool Check_Existance_For_Dataset_Control(Mypanel _MyPanel)
        {
            try
            {
                if (_MyPanel != null)
                {
                    bool result = false;

                    foreach (Control ctrl in _MyPanel.Controls)
                    {

                        if (mainobj.Check_Control_Is_Visible_Or_Not(ctrl))
                        {

                            bool _IsPrintBlocked = mainobj.Check_Control_Is_Blocked_From_Print(ctrl);

                            if (!_IsPrintBlocked)
                            {
                                if (ctrl.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel mylable = (OrientedTextLabel)ctrl;
                                    if (mylable.DataSet == true && mylable.Datasetname.Length > 0)
                                    {
                                        string e_datasetname = mylable.Datasetname;
                                        string epath_dataset = Application.StartupPath + "\\DataSet\\" + e_datasetname;
                                        if (File.Exists(epath_dataset))
                                        { result = true; break; }

                                    }
                                }

                                if (ctrl.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox myPic = (T_PicBox)ctrl;
                                    if (myPic.DataSet == true && myPic.Dataset_Address.Length > 0)
                                    {
                                        string e_datasetname = myPic.Dataset_Address;
                                        string epath_dataset = Application.StartupPath + "\\DataSet\\" + e_datasetname;
                                        if (File.Exists(epath_dataset))
                                        { result = true; break; }
                                    }
                                }

                                if (ctrl.GetType() == typeof(BarCode_PicBox))
                                {
                                    BarCode_PicBox myPic = (BarCode_PicBox)ctrl;
                                    if (myPic.BARCODE_DATASET == true && myPic.BARCODE_DATASET_NAME.Length > 0)
                                    {
                                        string e_datasetname = myPic.BARCODE_DATASET_NAME;
                                        string epath_dataset = Application.StartupPath + "\\DataSet\\" + e_datasetname;
                                        if (File.Exists(epath_dataset))
                                        { result = true; break; }

                                    }
                                }
                            }
                        }
                    }
                    return result;
                }
                else { return false; }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
            return false;
        }



        /// <summary>
        /// Export_Batch_List uses this to choose between the PDF branch and the image-file branch.
        /// </summary>
        public Export_Side.Export_Type My_Export_type
        {
            get { return _My_Export_type; }
            set { _My_Export_type = value; }
        }


        /// <summary>
        /// Exports the records from Start_Range up to Total_Count (exclusive) while a wait window
        /// shows progress. Each record is filled and rendered on the form's thread through Invoke.
        /// Images are saved through MyC one file per side, while PDF pages are kept as bitmaps and
        /// written in batches. Time is measured around the whole run.
        /// </summary>
        private void Export_Batch_List(object sender, WaitWindowEventArgs e)
        {
            Assign_Start_Time();
            try
            {
                // _SubFolderIndex starts at 1, so the first overflow folder is numbered (2).
                int _Temp_export_count, _SubFolderIndex = 1;
                MyImageCollection MyC = new MyImageCollection();
                // JPEG is the default. PDF changes only the extension, and index types 2 to 5 pick
                // GIF, BMP, PNG or TIFF. Any other index leaves JPEG.
                MyC.My_Image_Format = ImageFormat.Jpeg;
                MyC.extension = ".jpg";

                if (My_Export_type == Export_Side.Export_Type.PDF)
                {
                    MyC.extension = ".pdf";
                }
                else
                {


                    if (batch_export_image_index_type == 2)
                    {
                        MyC.My_Image_Format = ImageFormat.Gif;
                        MyC.extension = ".gif";
                    }
                    if (batch_export_image_index_type == 3)
                    {
                        MyC.My_Image_Format = ImageFormat.Bmp;
                        MyC.extension = ".bmp";
                    }
                    if (batch_export_image_index_type == 4)
                    {
                        MyC.My_Image_Format = ImageFormat.Png;
                        MyC.extension = ".png";
                    }
                    if (batch_export_image_index_type == 5)
                    {

                        MyC.My_Image_Format = ImageFormat.Tiff;
                        MyC.extension = ".tiff";

                    }
                }


                // Resetting the flag means a remembered keep or replace choice (2 or 3) from an
                // earlier run does not apply to this one.
                replce_keep_file_flag = 0;
                _Temp_export_count = export_count;
                _Temp_export_count = Show_Count;

                e.Window.Min = 0;
                // The progress bar's range is taken from Show_Count.
                e.Window.Max = _Temp_export_count;
                MyC.Image = null;
                MyC.BMP_BACK = null;
                MyC.Which_Side = Send_Side_With_Mail;
                MyC.imagePath = batch_export_path;
                Export_Card_Counter = 0;
                // Each card is drawn at the chosen resolution; the PDF's pages gather in one list.
                side2.INCH_HREE = (int)(Normalize_panel_1.Width * DPI_Export_Value / 96);
                // Render size is the panel size scaled from 96 DPI to the export DPI. For example,
                // a 324 px side at 300 DPI gives 324 × 300 / 96 = 1012 px.
                side2.INCH_WIDTH = (int)(Normalize_panel_1.Height * DPI_Export_Value / 96);
                my_ImageList_For_PDF = new ImageList();

                // The folder is created before the first card is saved. CreateDirectory does
                // nothing if the folder already exists.
                Directory.CreateDirectory(MyC.imagePath);
                Filepathextenction = batch_export_path = MyC.imagePath;
                e.Window.Delay_Dilivery_Message = "It may take a while, Please wait...";


                // If Start_Range is not below Total_Count, no card is exported.
                for (int SendIndex = Start_Range; SendIndex < Total_Count; SendIndex++)
                {
                    // The loop stops when mainobj's keep/replace flag is 5 or Loop_Cancel is set.
                    // The same test is repeated after the folder switch.
                    if (mainobj.replce_keep_file_flag == 5 || Loop_Cancel) { break; }

                    MyC.Image = null;
                    Export_Card_Counter += 1;

                    // Every 5000th card switches output to a sibling folder named
                    // Export_Label_Folder(n). The switch happens before that card is saved, so
                    // cards 1–4999 go to the first folder, card 5000 starts folder (2), and card
                    // 10000 starts folder (3).
                    if ((Export_Card_Counter % 5000) == 0)
                    {
                        _SubFolderIndex += 1;
                        string fpath = Path.GetDirectoryName(batch_export_path);
                        MyC.imagePath = fpath + "\\" + Export_Label_Folder + "(" + _SubFolderIndex.ToString() + ")";
                        Directory.CreateDirectory(MyC.imagePath);
                        Filepathextenction = batch_export_path = MyC.imagePath;
                    }

                    if (mainobj.replce_keep_file_flag == 5 || Loop_Cancel) { break; }



                    // Invoke runs the fill and render on the form's thread and blocks this loop
                    // until that work finishes, so each card is complete before disposal and
                    // progress are handled below.
                    this.Invoke((MethodInvoker)(() =>
                            {
                                if (MyC.Image == null)
                                {
                                    // The card shows its own record, filled in as the mail and print loops do.
                                    foreach (string s in MyC.Which_Side == "BOTH" ? new[] { "F", "B" } : new[] { MyC.Which_Side })
                                        My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, SendIndex, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, s);
                                    // For "BOTH" the first render uses the front, "F". Otherwise
                                    // the single side code is used.
                                    string side = MyC.Which_Side == "BOTH" ? "F" : MyC.Which_Side;
                                    MyC.Record_Index = SendIndex;
                                    MyC.Save_In_File_OR_Collection(MyImageCollection.Save_In_What.Save_In_File);
                                    Image_Card_Export_Flag = false;


                                    if (My_Export_type != Export_Side.Export_Type.PDF)
                                    {
                                        // The bitmap uses the DPI-scaled size, or side2's
                                        // on-screen size when either scaled value is zero.
                                        if (side2.INCH_HREE != 0 && side2.INCH_WIDTH != 0)
                                        {
                                            MyC.Image = new Bitmap(side2.INCH_HREE, side2.INCH_WIDTH);
                                        }
                                        else { MyC.Image = new Bitmap(side2.Width, side2.Height); }


                                        // Renders the chosen side into the bitmap at the origin,
                                        // then saves it in the selected image format.
                                        Save_bitmap_spot_image(new Point(0, 0), new System.Drawing.Size(MyC.Image.Width, MyC.Image.Height), MyC.Image, side);
                                        MyC.Save_Image_Format = MyC.My_Image_Format;
                                        MyC.Save_Image_In_Collection_Or_File();

                                        // For "BOTH" a second bitmap is rendered with side "B" at
                                        // the same size as the front image and saved the same way.
                                        if (MyC.Which_Side == "BOTH")
                                        {
                                            MyC.Save_In_File_OR_Collection(MyImageCollection.Save_In_What.Save_In_File);
                                            Image_Card_Export_Flag = false;
                                            if (MyC.Which_Side == "BOTH")
                                            {
                                                if (side2.INCH_HREE != 0 && side2.INCH_WIDTH != 0)
                                                { MyC.BMP_BACK = new Bitmap(side2.INCH_HREE, side2.INCH_WIDTH); }
                                                else { MyC.BMP_BACK = new Bitmap(canvas.Width, canvas.Height); }

                                                Save_bitmap_spot_image(new Point(0, 0), new System.Drawing.Size(MyC.Image.Width, MyC.Image.Height), MyC.BMP_BACK, "B");
                                                MyC.Save_Image_Format = MyC.My_Image_Format;
                                                MyC.Save_Image_In_Collection_Or_File();

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In the PDF branch each page bitmap is kept and added to
                                        // my_ImageList_For_PDF rather than disposed, so memory
                                        // grows with the number of cards until the list is
                                        // written.
                                        Bitmap biitmap = null;
                                        if (side2.INCH_HREE != 0 && side2.INCH_WIDTH != 0)
                                        {
                                            biitmap = new Bitmap(side2.INCH_HREE, side2.INCH_WIDTH);
                                        }
                                        else { biitmap = new Bitmap(side2.Width, side2.Height); }

                                        int My_Width = 0, My_Height = 0;


                                        if (side2.INCH_HREE != 0 && side2.INCH_WIDTH != 0)
                                        {
                                            My_Width = side2.INCH_HREE;
                                            My_Height = side2.INCH_WIDTH;
                                        }
                                        else
                                        {
                                            My_Width = canvas.Width;
                                            My_Height = canvas.Height;
                                        }

                                        Save_bitmap_spot_image(new Point(0, 0), new System.Drawing.Size(My_Width, My_Height), biitmap, side);
                                        canvas.PerformLayout();

                                        side2.PerformLayout();

                                        mainobj.panel_card_design.Refresh();
                                        mainobj.panel_card_design.PerformLayout();
                                        side2.Refresh();
                                        Application.DoEvents();


                                        my_ImageList_For_PDF.Add(biitmap);


                                        // Every 2000th card forces a garbage collection.
                                        if (Export_Card_Counter % 2000 == 0) { GC.Collect(); }

                                        // At every 10000th card the gathered pages are written to
                                        // a PDF named after the range, and the list is disposed
                                        // and set to null. At card 10000 the name ends in
                                        // "_pdf(10000_To_20000).pdf".
                                        if (Export_Card_Counter % 10000 == 0)
                                        {

                                            string fname = Path.GetFileName(Filepathextenction);
                                            MakePDF objpdf = new MakePDF();

                                            objpdf.MakeCardPdfImages(my_ImageList_For_PDF, Filepathextenction + "_pdf(" + ((Export_Card_Counter / 10000) * 10000).ToString() + "_To_" + (((Export_Card_Counter / 10000) * 10000) + 10000) + ")" + ".pdf", fname);
                                            my_ImageList_For_PDF.Clear();
                                            my_ImageList_For_PDF.Dispose();
                                            my_ImageList_For_PDF = null;
                                            objpdf = null;


                                        }


                                        // The closing PDF, Filepathextenction + ".pdf", is written
                                        // once the list holds one page for every index in the
                                        // range. For example, with Start_Range 0 and Total_Count
                                        // 25 it is written after the 25th card.
                                        if (my_ImageList_For_PDF != null && my_ImageList_For_PDF.Count == Total_Count - Start_Range)
                                        {
                                            string fname = Path.GetFileName(Filepathextenction);
                                            MakePDF objpdf = new MakePDF();
                                            Thread.Sleep(1000);
                                            objpdf.MakeCardPdfImages(my_ImageList_For_PDF, Filepathextenction + ".pdf", fname);
                                            my_ImageList_For_PDF.Clear();
                                            my_ImageList_For_PDF.Dispose();
                                            my_ImageList_For_PDF = null;

                                            objpdf = null;
                                        }
                                    }




                                }
                            }));




                    // Image bitmaps are disposed after each card, including the back for "BOTH".
                    // In the PDF branch MyC.Image stays null, so the kept page bitmaps are not
                    // touched here.
                    if (MyC.Image != null)
                    {
                        MyC.Image.Dispose();
                        MyC.Image = null;
                        if (MyC.Which_Side == "BOTH")
                        {
                            if (MyC.BMP_BACK != null)
                            {
                                MyC.BMP_BACK.Dispose();
                                MyC.BMP_BACK = null;
                            }
                        }
                        _HaveError = false;
                        e.Window.Delay_Dilivery_Message = "It may take a while, Please wait...";

                    }
                    // After a cancel, the counter and message stop updating. The message shows
                    // progress as the counter over Show_Count.
                    if (Loop_Cancel == false)
                    {
                        e.Window.Counter = Export_Card_Counter;
                        e.Window.Message = "Export Card ...     " + Export_Card_Counter.ToString() + " / " + Show_Count.ToString();
                    }


                }
            }
            catch (Exception E)
            {
                // Any exception ends the whole loop. It is logged and _HaveError is set for the
                // caller.
                mainobj.Message_Box_Log(E.Message);
                _HaveError = true;
            }
            // Runs after the try block, so the time taken is recorded even when the export failed.
            Calculate_Time_Taken("Export_Batch_List");

        }


        /// <summary>
        /// Sets export_count to the larger row count of the sources in use, at least 1 and at most
        /// 10000. For example, 120 dataset rows and 45 sheet rows give 120, while a 25000-row sheet
        /// gives 10000.
        /// </summary>
        public void Check_Total_Cell(bool _result_For_Dataset, bool _result_For_ExcelBinding)
        {
            try
            {
                int total_cell = 1;


                if (_result_For_Dataset && Binding_DataTable != null)
                { total_cell = Math.Max(total_cell, Binding_DataTable.Rows.Count); }

                if (_result_For_ExcelBinding && ExcelBatching.MyExcel_Table != null)
                { total_cell = Math.Max(total_cell, ExcelBatching.MyExcel_Table.Rows.Count); }


                export_count = Math.Min(total_cell, 10000);
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
        }

        /// <summary>
        /// Adds file_prefix_exported in front and file_sufix_exported behind, each only when it is
        /// non-empty. With prefix "A_" and suffix "_x", "Card" becomes "A_Card_x". A null prefix or
        /// suffix throws, which is logged, and the name built so far is returned.
        /// </summary>
        public string Get_Image_Name_With_Prefix_Suffix(string file_name)
        {
            try
            {
                if (file_prefix_exported.Length > 0)
                {
                    file_name = file_prefix_exported + file_name;
                }

                if (file_sufix_exported.Length > 0)
                {
                    file_name = file_name + file_sufix_exported;
                }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
            return file_name;
        }

        /// <summary>
        /// Builds the full output path for one card side from the file_name_exported token.
        /// &lt;SN&gt; gives series(counter), &lt;SV&gt; and &lt;EC&gt; give the value, &lt;SNV&gt;
        /// gives series_value, &lt;DEF&gt; gives "Card" and any other token is used literally.
        /// Prefix and suffix are then applied, followed by "_Back" or "_Front". For &lt;DEF&gt; and
        /// literal names, a positive counter goes last: "Card_Front(3)". If the path fails the
        /// validity check it is rebuilt from a cleaned name. On an exception, created_path is
        /// returned unchanged.
        /// </summary>
        public string Export_Name_With_Option(string value, string series, string created_path, int counter, bool yes_its_back)
        {
            string IMGPATH = created_path;
            try
            {

                string MySaveFileName = "";
                bool IgnoreCounter = false;

                // An empty value becomes CARD(counter). With counter 4 it is "CARD(4)".
                if (value == "") { value = "CARD"; value = value + "(" + counter + ")"; }

                // For <SN> the counter goes inside the prefix and suffix. With series "S", counter
                // 3 and prefix "A_", the name is "A_S(3)_Front".
                if (file_name_exported == "<SN>")
                {
                    string _series = series;
                    _series = _series + "(" + counter + ")";
                    MySaveFileName = _series;
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }


                }
                else if (file_name_exported == "<SV>")
                {
                    MySaveFileName = value;
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }
                    IgnoreCounter = true;
                }
                else if (file_name_exported == "<SNV>")
                {
                    MySaveFileName = series + "_" + value;
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }
                    IgnoreCounter = true;
                }
                else if (file_name_exported == "<EC>")
                {
                    MySaveFileName = value;
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }
                    IgnoreCounter = true;
                }
                else if (file_name_exported == "<DEF>")
                {


                    MySaveFileName = "Card";
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }

                    if (counter > 0) { MySaveFileName = MySaveFileName + "(" + counter + ")"; }
                }
                else
                {

                    MySaveFileName = file_name_exported;
                    MySaveFileName = mainobj.Get_Image_Name_With_Prefix_Suffix(MySaveFileName);
                    if (yes_its_back) { MySaveFileName += "_Back"; }
                    else { MySaveFileName += "_Front"; }

                    if (counter > 0) { MySaveFileName = MySaveFileName + "(" + counter + ")"; }
                }


                string OrignalMySaveFileName = MySaveFileName;

                // The candidate path is Filepathextenction\name.fileextenction.
                MySaveFileName = mainobj.Filepathextenction + "\\" + MySaveFileName + "." + fileextenction;

                // When the path is not valid, the bare name is rebuilt. Reserved characters are
                // removed, any extension-like tail is dropped, and the name is trimmed. "_Back" or
                // "_Front" is added only if missing, and the counter is added unless the token
                // ignores it. For example, a name like "A.B_Front" comes back from
                // GetFileNameWithoutExtension as "A" and then becomes "A_Front".
                if (MyFunctions.Check_ValidFileName(MySaveFileName) == false)
                {
                    MySaveFileName = OrignalMySaveFileName;
                    MySaveFileName = RemoveReservedCharacters(MySaveFileName);
                    try { MySaveFileName = Path.GetFileNameWithoutExtension(MySaveFileName); }
                    catch (Exception) { MySaveFileName = RemoveReservedCharacters(MySaveFileName); }

                    MySaveFileName = MySaveFileName.Trim();
                    if (MySaveFileName.Length <= 0) { MySaveFileName = RemoveReservedCharacters(MySaveFileName); }


                    if (yes_its_back)
                    {
                        if (!MySaveFileName.Contains("_Back")) { MySaveFileName += "_Back"; }
                    }
                    else
                    {
                        if (!MySaveFileName.Contains("_Front")) { MySaveFileName += "_Front"; }
                    }

                    if (IgnoreCounter == false)
                    {
                        if (counter > 0) { MySaveFileName = MySaveFileName + "(" + counter + ")"; }
                    }
                    MySaveFileName = mainobj.Filepathextenction + "\\" + MySaveFileName + "." + fileextenction;

                }



                IMGPATH = MySaveFileName;

            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }

            // IMGPATH holds created_path until the final assignment, so a logged exception returns
            // the caller's path unchanged.
            return IMGPATH;
        }








        /// <summary>
        /// Returns a path that does not exist yet by adding "(1)", "(2)" and so on. For example,
        /// with card.jpg present and card(1).jpg present, the result is card(2).jpg. Doubled
        /// backslashes are then collapsed, except the one that starts a network path.
        /// </summary>
        public string Check_Exist_Path_and_Create_New(string path_str)
        {
            string exportPath = path_str;
            try
            {
                string _filenamewithextension, _FullName_Path, _FilenameOnly, _ExportFilename;

                _filenamewithextension = Path.GetFileName(path_str);
                // The directory part is found by removing the file name text from the path string.
                _FullName_Path = path_str.Replace(_filenamewithextension, "");
                Path.GetExtension(_filenamewithextension);
                _filenamewithextension = Path.GetFileNameWithoutExtension(path_str);

                _ExportFilename = _filenamewithextension;
                // The path is rebuilt with fileextenction, not the extension passed in. For
                // example, "D:\out\a.png" with fileextenction "jpg" becomes "D:\out\\a.jpg" here,
                // and the final step shortens the doubled backslash.
                exportPath = _FullName_Path + "\\" + _filenamewithextension;
                if (fileextenction != null && fileextenction.Length > 0) { exportPath = exportPath + "." + fileextenction; }

                if (File.Exists(exportPath))
                {
                    // Numbering always starts again at 1 from the base name, so the result is the
                    // first free (n).
                    int count = 1;
                    do
                    {
                        _FilenameOnly = _ExportFilename + "(" + count + ")";
                        exportPath = _FullName_Path + "\\" + _FilenameOnly;
                        if (fileextenction != null && fileextenction.Length > 0) { exportPath = exportPath + "." + fileextenction; }
                        count++;
                    } while (File.Exists(exportPath) == true);
                }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
            exportPath = (exportPath.StartsWith(@"\\") ? @"\" : "") + exportPath.Replace(@"\\", @"\");
            return exportPath;
        }

        /// <summary>
        /// Joins the folder, the name with reserved characters removed, and fileextenction. When
        /// use_counter is set, the path is passed through Check_Exist_Path_and_Create_New to get a
        /// name not yet taken. There is no try block, so exceptions go to the caller.
        /// </summary>
        public string Create_And_Check_File_Name(string file_path, string file_name, bool use_counter)
        {
            string new_path = "";

            file_name = mainobj.RemoveReservedCharacters(file_name);
            new_path = file_path + "\\" + file_name + "." + fileextenction;
            if (use_counter)
            {
                new_path = Check_Exist_Path_and_Create_New(new_path);
            }

            return new_path;

        }

        /// <summary>
        /// Returns the path to write when a file may already be there. If no file exists, the path
        /// comes back unchanged. Otherwise the value of replce_keep_file_flag read after the dialog
        /// closes decides: 1 or 3 gives a new numbered path, 0 or 2 deletes the existing file and
        /// reuses the path, and any other value (such as 5, which also stops Export_Batch_List)
        /// returns "".
        /// </summary>
        public string Check_And_Show_Keep_Replace_File_Msg(string file_path_val, bool hide_apply_all)
        {
            string file_path = file_path_val;
            try
            {
                if (File.Exists(file_path))
                {
                    // Values 2 and 3 act as a remembered choice. While the flag holds one of them,
                    // no dialog is shown and every clash is deleted (2) or renamed (3) directly.
                    if (replce_keep_file_flag != 2 && replce_keep_file_flag != 3)
                    {
                        string file_nameonly = Path.GetFileName(file_path);
                        Project_ID_Card_Part1.Forms.Replace_Keep_File rplcfobj = new Project_ID_Card_Part1.Forms.Replace_Keep_File();
                        rplcfobj.hide_apply_chk = hide_apply_all;
                        rplcfobj.Heading = "File already exists :";
                        rplcfobj.Msg = file_nameonly + "\n\n" + "File already exists in this location\n\nDo you want to Keep or Replace it?";
                        rplcfobj.Path = file_path;
                        rplcfobj.ShowDialog(this);
                        if (replce_keep_file_flag == 1 || replce_keep_file_flag == 3)
                        {
                            file_path = Check_Exist_Path_and_Create_New(file_path);
                        }
                        else if (replce_keep_file_flag == 0 || replce_keep_file_flag == 2)
                        {
                            mainobj.Delete_File(file_path);
                        }
                        else { return ""; }
                    }
                    else if (replce_keep_file_flag == 2)
                    {
                        mainobj.Delete_File(file_path);
                    }
                    else if (replce_keep_file_flag == 3)
                    {
                        file_path = Check_Exist_Path_and_Create_New(file_path);
                    }
                }
            }
            catch (Exception E) { mainobj.Message_Box_Log(E.Message); }
            return file_path;
        }

    }
}
