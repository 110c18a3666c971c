/*
 * Places newly created controls on the active card side, fills the template thumbnail panel, and
 * runs the toolbar tools that insert text, symbol and picture controls. Each insert tool builds
 * its control and hands it to Control_Adder, which scales it by the zoom combo, picks a cascading
 * position with return_control_new_point from the shared last_control_added_X/Y, adds it to canvas
 * or side2, selects it and may record an undo step. A change in the template category list goes
 * through Poplate_templates to Sample_Populate, which either builds Template_button thumbnails
 * from template files and serializes them to a cache file, or re-adds buttons already held in the
 * template lists. The form_load flag decides which of these runs, and whether loading goes through
 * Load_Template_Thread with the alert window or through WaitWindow. Double-click handlers reopen
 * property dialogs for text, symbol and picture controls and copy their choices back into the
 * form's data-source combos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Drawing;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Moves each new control diagonally from the previous placement. The step is half the
        /// panel's control count, raised to at least 20 first, so it is never under 10 px: with the
        /// last placement at (100,100) and 8 controls the step is 10, giving (110,110); with 40
        /// controls the step is 20. The result is written back to last_control_added_X/Y, so the
        /// next call continues from here.
        /// </summary>
        public System.Drawing.Point return_control_new_point(Mypanel on_which_panel, System.Windows.Forms.Control c)
        {
            // Returned unchanged if anything in the try block throws.
            System.Drawing.Point new_point = new Point(10, 10);
            try
            {
                double num1 = last_control_added_X;
                double num2 = last_control_added_Y;

                // Counted before the new control is added, because Control_Adder calls this before
                // Controls.Add.
                int div_f = on_which_panel.Controls.Count;
                if (div_f < 20)
                { div_f = 20; }

                // div_f / 2 is integer division, so 25 controls give a step of 12, not 12.5.
                num1 = num1 + (div_f / 2);
                num2 = num2 + (div_f / 2);

                // Wraps X back to 60 when the point or the control's right edge would reach the
                // panel edge: width 400, num1 390 and a control 50 wide give 440 ≥ 400, so X
                // becomes 60. X and Y are checked separately, so one can wrap while the other
                // keeps stepping.
                if ((num1 >= on_which_panel.Width) || (num1 + c.Width) >= on_which_panel.Width)
                {
                    last_control_added_X = 60;
                    num1 = last_control_added_X;
                }
                if ((num2 >= on_which_panel.Height) || (num2 + c.Height) >= on_which_panel.Height)
                {
                    last_control_added_Y = 60;
                    num2 = last_control_added_Y;
                }
                // Saved as int, so the next call steps from the truncated position.
                last_control_added_X = (int)num1;
                last_control_added_Y = (int)num2;

                new_point = new Point((int)num1, (int)num2);
            }
            catch (Exception)
            {
            }

            return new_point;
        }
        /// <summary>
        /// Sizes, places, adds and selects a newly built control on the active side. The View
        /// combo's zoom percent scales the control first: "150%" turns an 80×25 label into 120×37,
        /// since 25 × 1.5 = 37.5 is truncated. When neither Side_1 nor Side_2 is active, the
        /// control is not added to any panel, but the wiring, repaint and menu rebuild still run.
        /// Any exception, such as a zoom item that is not a number, is logged and the remaining
        /// steps are skipped.
        /// </summary>
        public void Control_Adder(System.Windows.Forms.Control c, bool add_in_undo_stack, bool change_sel_ctrl = true)
        {
            try
            {
                // Trim('%') strips the percent sign before parsing. A non-numeric item makes
                // ToInt32 throw before the control is sized or added.
                float c2 = System.Convert.ToInt32(System.Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'));
                c.Size = new System.Drawing.Size((int)(c.Width * (double)((float)c2 / 100f)), (int)(c.Height * (double)((float)c2 / 100f)));

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Positioning uses the panel of the active side, so each side has its own
                    // wrapping bounds but both share the same last placement.
                    System.Drawing.Point new_point2 = return_control_new_point(canvas, c);
                    c.Location = new_point2;
                    canvas.Controls.Add(c);
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    System.Drawing.Point new_point2 = return_control_new_point(side2, c);
                    c.Location = new_point2;
                    side2.Controls.Add(c);
                }

                pb.HideHandles();
                pb.Red_Hide();
                pb.WireControl(c);
                c.BringToFront();
                c.Focus();

                // With change_sel_ctrl false, Selected_Control stays as it was while the new
                // control is still added and focused.
                if (change_sel_ctrl)
                { Selected_Control = c; }

                // Repaints before the undo entry is taken, so the recorded state already holds the
                // new control on its panel.
                mainobj.Repaint_card_canvas();

                if (add_in_undo_stack)
                { Insert_in_undo_redo(false); }

                // Rebuilt after every addition so the control menu list includes the new control.
                Create_Control_Menu_List();
            }
            catch (Exception e1)
            { mainobj.Message_Box_Log(e1.Message); }
        }

        #region ThumbNail VIew Mode

        /// <summary>
        /// Shows the thumbnails of one template category in flowLayoutPanel_Themes. It is reached
        /// from Load_Template_Thread's DoWork handler and from the WaitWindow callback, so every
        /// change to the panel or to alert goes through Invoke. On the first load, or when the
        /// user-defined list is empty, it reads each template file, builds a Template_button per
        /// readable file, fills the matching list and serializes a record of each to the category's
        /// cache file. Otherwise it re-adds the buttons the list already holds.
        /// </summary>
        private void Sample_Populate(string sample_bg, bool add_in_flow_out_ctrl = true)
        {
            try
            {
                // Category "V" returns here, before the panel is cleared or anything is read.
                if (sample_bg == "V")
                { return; }

                if (add_in_flow_out_ctrl)
                {
                    // Clearing removes the buttons from the panel without disposing them, which
                    // lets the reuse branch below add the same buttons again.
                    MethodInvoker mi_clr = () => { flowLayoutPanel_Themes.Controls.Clear(); };
                    this.Invoke(mi_clr);
                }

                string sample_folder_path = Get_Template_Sample_Folder_Path(sample_bg);

                // The full path gives the files the same form as the template page's tree (one
                // separator throughout), so a thumbnail and its tree node compare equal; the
                // cached thumbnails take it in Read_temp_db.
                string[] folders = Directory.GetFiles(Path.GetFullPath(sample_folder_path), "*.*", SearchOption.AllDirectories);

                // With no files the method returns after the panel has been cleared, and the lists
                // stay as they were.
                if (folders.Length == 0)
                { return; }

                // When the cache file reads successfully on first load, the cached list size is
                // compared with the file count. Equal counts return at once. Different counts (for
                // example 12 cached and 13 on disk) clear that list so it is rebuilt from the
                // files below.
                if (form_load == 0 && Read_temp_db(sample_bg) == true)
                {
                    int arrCount = 0;
                    if (sample_bg == User_Defined_Template_Label)
                    {
                        arrCount = Template_arraylist_U_DEF.Count;
                    }
                    else if (sample_bg == "V")
                    {
                        arrCount = Template_arraylist_VSTR.Count;
                    }
                    else
                    {
                        arrCount = Template_arraylist.Count;
                    }

                    if (arrCount == folders.Length)
                    { return; }

                    if (sample_bg == User_Defined_Template_Label)
                    {
                        Template_arraylist_U_DEF.Clear();
                    }
                    else if (sample_bg == "V")
                    {
                        Template_arraylist_VSTR.Clear();
                    }
                    else
                    {
                        Template_arraylist.Clear();
                    }
                }

                // The cache file is chosen by category: empty selects Main_Template_Db_File, the
                // user-defined label selects User_Template_Db_File, and any other value selects
                // Visitor_Template_Db_File.
                string File_Path_Template_db = "";
                if (sample_bg == "")
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + Main_Template_Db_File;
                }
                else if (sample_bg == User_Defined_Template_Label)
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + User_Template_Db_File;
                }
                else
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + Visitor_Template_Db_File;
                }

                // Rebuilds from files on first load, and later whenever the user-defined list is
                // still empty, for example on a first visit to that category after form_load
                // became 1.
                if (form_load == 0 || (sample_bg == User_Defined_Template_Label && Template_arraylist_U_DEF.Count == 0))
                {
                    Assign_Start_Time();

                    // Switches alert to a continuous bar with a picture box so each thumbnail can
                    // be shown as it is read.
                    if (alert != null)
                    {
                        MethodInvoker mi = () =>
                        {
                            alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
                            alert.Show_Pic_Box = true;
                            alert.progressBar_alert.Visible = true;
                            alert.Set_PRG_Width();
                        };
                        this.Invoke(mi);
                    }
                    int tot_files = folders.Length;
                    int j = 0;

                    string message_to_show = "It may take a while, Please wait...";
                    string s = "";
                    List<Save_Template_DB> obj_data = new List<Save_Template_DB>();

                    try
                    {
                        // Opened before the loop and written once after it. If opening fails, the
                        // exception is swallowed here and template_FS keeps whatever it held
                        // before.
                        template_FS = new FileStream(File_Path_Template_db, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }
                    catch
                    { }

                    // The maximum is set only on first load. The per-file updates below also
                    // require form_load == 0, so a later rebuild of the user-defined list shows no
                    // progress.
                    if (form_load == 0)
                    {
                        MethodInvoker mi_max = () =>
                        {
                            if (alert != null)
                            { alert.progressBar_alert.Maximum = tot_files; }
                        };
                        this.Invoke(mi_max);
                    }

                    foreach (string templ_file_path in folders)
                    {
                        // Counts every file, including ones that fail to load, so "5 / 12" means
                        // files examined rather than buttons made.
                        j = j + 1;
                        Template_button TB = new Template_button();

                        // Card categories use template_Card_size for the square button, and the
                        // "V" category uses template_Slip_size.
                        TB.Size = new Size(mainobj.template_Card_size, mainobj.template_Card_size);
                        if (sample_bg == "V")
                        { TB.Size = new Size(mainobj.template_Slip_size, mainobj.template_Slip_size); }

                        // A file gets a button only when both File_Extractor and Get_Bitmap return
                        // true. Other files are skipped silently.
                        if (OpenLog.File_Extractor(templ_file_path, false, true) == true && OpenLog.Get_Bitmap(true) == true)
                        {
                            TB.VERTICAL = false;
                            TB.FILE_PATH = templ_file_path;
                            // Cloned because OpenLog's bitmaps are disposed at the end of this
                            // iteration, and the button must keep a usable image.
                            TB.Front_Image = (Image)OpenLog.Side_1_Bitmap.Clone();

                            // A back image is kept only for two-sided cards that produced a side-2
                            // bitmap.
                            if (OpenLog.MyCard_Require_no_of_Sides == 2 && OpenLog.Side_2_Bitmap != null)
                            { TB.Back_Image = (Image)OpenLog.Side_2_Bitmap.Clone(); }

                            if (form_load == 0 && alert != null)
                            {
                                // The lambda captures j and s. Invoke waits for the UI thread to
                                // run it, so it reads them before the loop changes them.
                                s = j + " / " + tot_files;
                                MethodInvoker mi_prg = () =>
                                {
                                    alert.Message = message_to_show + " ( " + s + " ) ";
                                    alert.progressBar_alert.Value = j;
                                    alert.pictureBox1.Image = TB.Front_Image;
                                };
                                this.Invoke(mi_prg);
                            }

                            if (OpenLog.MyCard_Preset == PRESET.VERTICAL)
                            { TB.VERTICAL = true; }

                            TB.MyCard_Preset = OpenLog.MyCard_Preset;
                            TB.MyCard_Category = OpenLog.MyCard_Category;
                            TB.MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;

                            TB.MyCard_Height = OpenLog.MyCard_Height;
                            TB.MyCard_Width = OpenLog.MyCard_Width;

                            // Clicking a thumbnail runs TB_Click.
                            TB.Click += new EventHandler(TB_Click);

                            // The button joins its category list even when add_in_flow_out_ctrl is
                            // false, so a later call can show it without reading the file again.
                            if (sample_bg == User_Defined_Template_Label)
                            { Template_arraylist_U_DEF.Add(TB); }
                            else if (sample_bg == "V")
                            { Template_arraylist_VSTR.Add(TB); }
                            else
                            { Template_arraylist.Add(TB); }

                            if (add_in_flow_out_ctrl)
                            {
                                MethodInvoker mi2 = () =>
                                {
                                    flowLayoutPanel_Themes.Controls.Add(TB);
                                };
                                this.Invoke(mi2);
                            }

                            try
                            {
                                // Each cache record copies the button's fields and refers to the
                                // same image objects the button holds.
                                Save_Template_DB.Template_Struct data_item = new Save_Template_DB.Template_Struct();

                                data_item.template_file_path = templ_file_path;

                                data_item.front_image = (Bitmap)TB.Front_Image;
                                if (OpenLog.MyCard_Require_no_of_Sides == 2)
                                { data_item.back_image = (Bitmap)TB.Back_Image; }

                                data_item.VERTICAL = TB.VERTICAL;
                                data_item.MyCard_Preset = TB.MyCard_Preset;

                                data_item.MyCard_Category = TB.MyCard_Category;

                                data_item.MyCard_Category_SubType = TB.MyCard_Category_SubType;

                                data_item.MyCard_Height = TB.MyCard_Height;
                                data_item.MyCard_Width = TB.MyCard_Width;

                                obj_data.Add(new Save_Template_DB(data_item));

                                // Releases OpenLog's side panels and bitmaps after each file, so
                                // one template's resources are freed before the next is read.
                                // Because this sits inside the try, an exception while building
                                // the record skips this cleanup for that file.
                                OpenLog.Side_1.Controls.Clear();
                                if (OpenLog.Side_2 != null)
                                { OpenLog.Side_2.Controls.Clear(); }

                                if (OpenLog.Side_1_Bitmap != null)
                                {
                                    OpenLog.Side_1_Bitmap.Dispose();
                                    OpenLog.Side_1_Bitmap = null;
                                }
                                if (OpenLog.Side_2_Bitmap != null)
                                {
                                    OpenLog.Side_2_Bitmap.Dispose();
                                    OpenLog.Side_2_Bitmap = null;
                                }

                                if (OpenLog.Side_1 != null)
                                {
                                    OpenLog.Side_1.Dispose();
                                    OpenLog.Side_1 = null;
                                }
                                if (OpenLog.Side_2 != null)
                                {
                                    OpenLog.Side_2.Dispose();
                                    OpenLog.Side_2 = null;
                                }
                            }
                            catch (Exception ex)
                            {
                                mainobj.Message_Box_Log(ex.Message);
                            }
                        }
                    }
                    try
                    {
                        // The whole list is serialized in one call after the loop, so the cache
                        // holds one List<Save_Template_DB> covering every file that loaded.
                        BinaryFormatter bf5 = new BinaryFormatter();
                        bf5.Serialize(template_FS, obj_data);
                        obj_data.Clear();
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                    template_FS.Close();

                    // Marks the first load as done. Later category changes take the WaitWindow
                    // path in Templates_listbox_category_SelectedIndexChanged and reuse the lists.
                    form_load = 1;
                    Calculate_Time_Taken("Sample_Populate " + sample_bg);
                }
                else
                {
                    Assign_Start_Time();
                    // Reuse path: empty selects Template_arraylist, the user-defined label selects
                    // Template_arraylist_U_DEF, and anything else selects Template_arraylist_VSTR.
                    if (sample_bg == "")
                    {
                        foreach (Template_button ctrl in Template_arraylist)
                        {
                            // The lambda captures item. Invoke completes before the next iteration
                            // starts, so each button is added in order.
                            Template_button item = ctrl;
                            MethodInvoker mi2 = () =>
                            {
                                flowLayoutPanel_Themes.Controls.Add(item);
                            };
                            this.Invoke(mi2);
                        }
                    }
                    else if (sample_bg == User_Defined_Template_Label)
                    {
                        foreach (Template_button ctrl in Template_arraylist_U_DEF)
                        {
                            Template_button item = ctrl;
                            MethodInvoker mi2 = () =>
                            {
                                flowLayoutPanel_Themes.Controls.Add(item);
                            };
                            this.Invoke(mi2);
                        }
                    }
                    else
                    {
                        foreach (Template_button ctrl in Template_arraylist_VSTR)
                        {
                            Template_button item = ctrl;
                            MethodInvoker mi2 = () =>
                            {
                                flowLayoutPanel_Themes.Controls.Add(item);
                            };
                            this.Invoke(mi2);
                        }
                    }

                    Calculate_Time_Taken("Sample_Populate");
                }

                // One layout pass and refresh after all the buttons are added, rather than one per
                // button.
                MethodInvoker mi_lay = () =>
                {
                    flowLayoutPanel_Themes.PerformLayout();
                    flowLayoutPanel_Themes.Refresh();
                };
                this.Invoke(mi_lay);
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }
        #endregion
        #region (Latest Way :: 11 May 2015) ThumbNail VIew Mode

        /// <summary>
        /// Turns the category list's selection into a Sample_Populate call: index 0 passes an empty
        /// category, index 1 passes the item's own text, and index 2 passes "V". Categories are
        /// told apart by their upper-cased first letter, which is kept in textBox_Temp_Category.
        /// Selecting an item whose letter matches the stored one, such as "Card Templates" giving
        /// "C" twice, returns without reloading.
        /// </summary>
        public void Poplate_templates()
        {
            try
            {
                #region Get Selected Category

                if (Templates_listbox_category.SelectedIndex != -1)
                {
                    string Category = Templates_listbox_category.SelectedItem.ToString();

                    Category = Category.Substring(0, 1);
                    Category = Category.ToUpper();

                    if (Category == textBox_Temp_Category.Text)
                    { return; }

                    MethodInvoker mi_cat = () =>
                    {
                        textBox_Temp_Category.Text = Category;
                    };
                    // Invoke runs the write on the form's thread, because this method is also run
                    // from the worker.
                    this.Invoke(mi_cat);

                    if (Templates_listbox_category.SelectedIndex == 0)
                    { Sample_Populate("", true); }
                    else if (Templates_listbox_category.SelectedIndex == 1)
                    {
                        // The item text is passed whole, so it must equal
                        // User_Defined_Template_Label for Sample_Populate to use the user-defined
                        // list and cache file.
                        Sample_Populate(Templates_listbox_category.SelectedItem.ToString(), true);
                    }
                    else if (Templates_listbox_category.SelectedIndex == 2)
                    {
                        Sample_Populate("V", true);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
            }
        }

        /// <summary>
        /// Runs on Load_Template_Thread's worker. Poplate_templates logs its own errors, so this
        /// catch sees only what escapes it.
        /// </summary>
        private void Load_Template_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Poplate_templates();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Closing alert ends the modal ShowDialog started in
        /// Templates_listbox_category_SelectedIndexChanged, which unblocks that handler.
        /// </summary>
        private void Load_Template_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                alert.Close();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Load_Template_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        #endregion
        #region (Latest Way :: 11 May 2015) ThumbNail VIew Mode

        /// <summary>
        /// WaitWindow callback: it runs the same category load as the background worker.
        /// </summary>
        private void popolate_template_design(object sender, WaitWindowEventArgs e)
        {
            Poplate_templates();
        }

        /// <summary>
        /// Loads the selected category in one of two ways. Before the first load finishes
        /// (form_load == 0), it shows a fresh alert window and runs the worker. After that, it runs
        /// the load under WaitWindow. After the first load, choosing the user-defined category with
        /// no .bzm file under Templates\All shows a message and moves the selection back to index
        /// 0.
        /// </summary>
        private void Templates_listbox_category_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (Templates_listbox_category.SelectedItem == null)
            { return; }

            //******** To Check all Category Having File Or Not
            if (form_load != 0)
            {
                string Category = Templates_listbox_category.SelectedItem.ToString();

                if (Category == User_Defined_Template_Label)
                {
                    string[] folders = Directory.GetFiles(Application.StartupPath + @"\Templates\All", "*.bzm", SearchOption.AllDirectories);

                    if (folders.Length == 0)
                    {
                        Message_Box_Show("You have not created any template yet.");
                        // Setting SelectedIndex raises this handler again for index 0, so the
                        // return keeps the rest of this call from also running.
                        Templates_listbox_category.SelectedIndex = 0;
                        return;
                    }
                }
            }
            //*********


            if (form_load == 0)
            {
                // A new alert is built for each first-load attempt, replacing any earlier one.
                if (alert != null)
                { alert.Dispose(); }

                alert = null;

                alert = new ELTETIX_Rich_Snippet_Generator.AlertForm();
                alert.buttonCancel.Visible = false;
                alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
                string Category = Templates_listbox_category.SelectedItem.ToString();

                alert.Text = "Please wait....";
                alert.label1.Text = "Loading " + Category + " Samples  ...  ";

                // The worker is started before ShowDialog because ShowDialog blocks this handler
                // until RunWorkerCompleted closes alert.
                Load_Template_Thread.RunWorkerAsync();

                string File_Path_Template_db = "";

                // Chooses the path by display text ("Card Templates"), whereas Sample_Populate
                // chooses by category value. The result only sets the alert's style.
                if (Category == "Card Templates")
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + Main_Template_Db_File;
                }
                else if (Category == User_Defined_Template_Label)
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + User_Template_Db_File;
                }
                else
                {
                    File_Path_Template_db = Application.StartupPath + @"\" + Visitor_Template_Db_File;
                }

                // When the cache file exists, a marquee bar is shown. Otherwise the picture box is
                // shown for the per-file thumbnails that Sample_Populate sets.
                if (File.Exists(File_Path_Template_db) == true)
                {
                    alert.progressBar_alert.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    alert.Show_Pic_Box = true;
                }


                alert.ShowDialog();
                return;
            }

            // Reset before each load. An "Abort" result from WaitWindow sets it to true.
            Loop_Cancel = false;

            string Category2 = Templates_listbox_category.SelectedItem.ToString();

            string message_to_show2 = "Loading " + Category2 + " ...  ";

            object result = WaitWindow.Show_with_no_cancel_btn(popolate_template_design, message_to_show2, false, true);

            if (result.ToString() == "Abort")
            { Loop_Cancel = true; }
        }

        #endregion
        #region DT tools

        /// <summary>
        /// Inserts a text label with default text and an 80×25 size, which Control_Adder then
        /// scales by zoom. The double-click handler is attached before the label is added and the
        /// click handler after. Passing "C" to Text_Control_DoubleClick skips the properties dialog
        /// and only refreshes the right-side panel for the new label.
        /// </summary>
        private void DTool_tsbtn_text_Click(object sender, EventArgs e)
        {
            OrientedTextLabel _label = new OrientedTextLabel();
            _label.Text = "Text here";
            _label.Size = new Size(80, 25);

            _label.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lb_MouseDoubleClick);

            Control_Adder(_label, true);

            _label.MouseClick += new System.Windows.Forms.MouseEventHandler(lb_MouseClick);

            if (Selected_Control != null)
            {
                c = Selected_Control;
                pb.SelectControl(c, e);
            }

            Text_Control_DoubleClick("C");
        }

        private void lb_MouseClick(object sender, MouseEventArgs e)
        {
            Txt_Tab_Click_N_Show();
        }

        private void lb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Text_Control_DoubleClick("N");
        }

        /// <summary>
        /// Handles the selected control when it is an OrientedTextLabel; other types do nothing. A
        /// locked label shows the lock message. With "N" the Text_Properties dialog opens, and OK
        /// rebinds the label's data, copies the dialog's source choices into the form's combos, and
        /// in live or Excel modes pushes the new text into the matching visitor-mode TextBox. An
        /// undo entry is added only after OK. A null Selected_Control throws at GetType, and the
        /// exception is logged.
        /// </summary>
        private void Text_Control_DoubleClick(string create_or_not)
        {
            try
            {
                bool is_status_change = false;

                c = Selected_Control;

                if (c.GetType() == typeof(OrientedTextLabel))
                {
                    if (((OrientedTextLabel)c).LOCKED == false)
                    {
                        string DAddress = ((OrientedTextLabel)c).Datasetname;

                        if (create_or_not == "N")
                        {
                            // Source index 1 with no series chosen is reset to 0, so the dialog
                            // never opens with source 1 and no series.
                            if (Text_cb_datasource.SelectedIndex == 1 && Text_cb_series.SelectedIndex == -1)
                            { Text_cb_datasource.SelectedIndex = 0; }

                            OrientedTextLabel Temp_ORT_PreObj = (OrientedTextLabel)c;
                            Text_Properties txtProperty = new Text_Properties(this);
                            if (txtProperty.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                is_status_change = true;
                                Fill_Card_Data_List();
                                Control tt;
                                // tt keeps the edited label. Selected_Control and c are set back
                                // to it at the end of this block, whatever the steps between
                                // assign.
                                tt = Selected_Control = c;
                                Set_Excel_CB_Val_Index(Temp_ORT_PreObj.MyControl_IDname, Temp_ORT_PreObj.ExcelBinding, Temp_ORT_PreObj.ExcelBinding_ColumnIndex, Temp_ORT_PreObj.DataSet, Temp_ORT_PreObj.Datasetname, false);
                                Right_Side_Properties.RHS_Load_Properties(Selected_Control);

                                try
                                {
                                    // Series is copied only for source 1 and the Excel column only
                                    // for source 2. A failure here is logged and the remaining
                                    // steps still run.
                                    mainobj.Text_cb_datasource.SelectedIndex = txtProperty.Text_cb_datasource.SelectedIndex;
                                    if (mainobj.Text_cb_datasource.SelectedIndex == 1)
                                    {
                                        mainobj.Text_cb_series.SelectedIndex = txtProperty.Text_cb_series.SelectedIndex;
                                    }
                                    if (mainobj.Text_cb_datasource.SelectedIndex == 2)
                                    {
                                        mainobj.Text_cb_Excel_Col.SelectedIndex = txtProperty.Text_cb_Excel_Col.SelectedIndex;
                                    }
                                }
                                catch (Exception e)
                                {
                                    mainobj.Message_Box_Log(e.Message);
                                }
                                Selected_Control = c = tt;

                                #region This Code is required to Change Text on Quick Print while loaded TextBox (ON :: 03 Sept 2015)
                                // Set true before the visitor-mode update and set false on every
                                // branch, including cancel, so it does not stay true after the
                                // dialog.
                                Right_Side_Properties.RHS_Loading_Properties = true;
                                Right_Side_Properties.RHS_Control = new Label();
                                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                {
                                    string txt_val = txtProperty.updated_str_val;

                                    // The front side maps to "F"; any other active side maps to
                                    // "B".
                                    string side = "";
                                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                                    { side = "F"; }
                                    else
                                    { side = "B"; }
                                    TextBox tmp = Get_Text_Control_in_Visitor_Mode(Temp_ORT_PreObj.MyControl_IDname, side);

                                    // When no visitor-mode TextBox matches the label's ID and
                                    // side, nothing is updated.
                                    if (tmp != null)
                                    { tmp.Text = txt_val; }

                                    if (txtProperty.Force_To_Refresh_Data == true)
                                    { Refresh_Group_Mode_List(); }
                                    Right_Side_Properties.RHS_Loading_Properties = false;
                                }
                                else
                                {
                                    Right_Side_Properties.RHS_Loading_Properties = false;
                                }
                                #endregion
                            }
                            else
                            {
                                Right_Side_Properties.RHS_Loading_Properties = false;
                            }

                            // Disposed only after every value needed from the dialog has been
                            // read.
                            txtProperty.Dispose();
                            txtProperty = null;
                        }
                        Right_Side_Properties.Show_RightSide_Properties(this, c);
                        Set_Focus_On_Panel();
                        if (is_status_change == true)
                        {
                            Insert_in_undo_redo(false);
                        }
                    }
                    else
                    {
                        SHOW_LOCK_MESSAGE_f();
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }
        #endregion

        private void tab_templates_Click(object sender, EventArgs e)
        {

        }
        private void color_Listview1_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a borderless list window as wide as the background panel and 600 px tall, without
        /// a taskbar entry, using a non-modal Show. It is then moved to the panel's screen origin
        /// shifted 2 px left and 1 px up, so a panel at screen (300,200) places it at (298,199).
        /// </summary>
        private void button_minibg_externder_Click(object sender, EventArgs e)
        {
            Form_Flowlayout_list ss = null;

            Point Loc = flowLayoutPanel_backgrond.Parent.Location;
            ss = new Form_Flowlayout_list(new Point(Loc.X + 14, flowLayoutPanel_backgrond.Parent.Bounds.Location.Y + flowLayoutPanel_backgrond.Parent.Bounds.Height - 16), FormBorderStyle.None, Form_Flowlayout_list.Action.HideWindow, Form_Flowlayout_list.Action.HideWindow);

            ss.Size = new Size(flowLayoutPanel_backgrond.Size.Width, 600);

            Point p1 = new Point();

            p1 = flowLayoutPanel_backgrond.PointToScreen(new Point(0, 0));

            ss.Location = new Point(p1.X - 2, p1.Y - 1);

            ss.ShowInTaskbar = false;

            ss.Show();
        }

        private void button21_Click(object sender, EventArgs e)
        {
        }
        #region Symbol Functions

        private void button23_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region (Symbol,Logo Tab Functions)
        /// <summary>
        /// Inserts the symbol picked in the Logo dialog at 45×45, named from the shape counter, and
        /// records an undo step through Control_Adder. The selection step below runs whether the
        /// dialog returned OK or not; after a cancel it reselects the current control.
        /// </summary>
        private void DTool_tsbtn_symbol_Click(object sender, EventArgs e)
        {
            Logo obj_dp = new Logo();
            DialogResult res = obj_dp.ShowDialog(this);

            if (res == DialogResult.OK)
            {
                Logo_Control l_contorl = obj_dp.Selected_LogoControl;

                l_contorl.Size = new Size(45, 45);
                l_contorl.Name = get_shape_name_and_Update_Shape_Counter("shape");
                l_contorl.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);

                Control_Adder(l_contorl, true);

                Symbol_Tab_Click_N_Show();
            }
            // Disposed after Control_Adder has moved the chosen control onto the card panel.
            obj_dp.Dispose();

            if (Selected_Control != null)
            {

                c = Selected_Control;
                pb.SelectControl(c, e);
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
            }
        }

        private void LC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Logo_MDF_f(sender);
            Symbol_Tab_Click_N_Show();
        }
        /// <summary>
        /// Opens Logo_Propertie for the double-clicked symbol unless it is locked, in which case
        /// the lock message is shown. The right-side panel is refreshed after the dialog whether it
        /// returned OK or not.
        /// </summary>
        private void Logo_MDF_f(object sender)
        {
            C_lc = (System.Windows.Forms.Control)sender;
            if (((Logo_Control)C_lc).LOCKED == false)
            {
                Logo_Propertie l_prop = new Logo_Propertie(this);

                if (l_prop.ShowDialog(this) == DialogResult.OK)
                {
                    Right_Side_Properties.RHS_Control = new Label();
                    Selected_Control = c;

                }
                l_prop.Dispose();
                l_prop = null;
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
            }

            else
            {
                SHOW_LOCK_MESSAGE_f();
            }
        }

        /// <summary>
        /// The menu entry reuses the toolbar handler, so both follow the same insert steps.
        /// </summary>
        private void symbolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_tsbtn_symbol_Click(sender, e);
        }
        #endregion
        #region (TOP TOOLBAR : PICTURE BOX)

        /// <summary>
        /// Inserts a picture control for an image file chosen by the user. Any dialog result except
        /// Cancel proceeds. Image.FromFile runs before Control_Adder, so a file that is not a valid
        /// image throws first: the control is never added and "Invalid image file." is shown. On
        /// success, PBox_MDC_f with "C" skips the properties dialog and only refreshes the
        /// right-side panel.
        /// </summary>
        private void DTool_tsbtn_browseimg_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = mainobj.image_file_ext_filter;

                if (openFileDialog1.ShowDialog(this) != DialogResult.Cancel)
                {
                    try
                    {
                        Pbox = new T_PicBox();

                        Pbox.Size = new System.Drawing.Size(100, 100);
                        Pbox.BackColor = System.Drawing.Color.Transparent;
                        Pbox.Image_Location = openFileDialog1.FileName;
                        // Backslashes are turned into forward slashes before loading, and
                        // SET_IMAGE_DIMENSION processes the loaded image before it is stored on
                        // the control.
                        Pbox.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(openFileDialog1.FileName.Replace('\\', '/')));

                        Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                        Control_Adder(Pbox, true);

                        i = i + 1;
                        PBox_MDC_f(sender, e, "C");
                        pb.SelectControl(c, e);
                        Img_Tab_Click_N_Show();
                    }
                    catch (Exception e1)
                    {
                        mainobj.Message_Box_Log(e1.Message);
                        Message_Box_Show("Invalid image file.");
                    }
                }
                openFileDialog1.Dispose();
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }

        private void Pbox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PBox_MDC_f(sender, e, "N");

            Img_Tab_Click_N_Show();
        }

        /// <summary>
        /// Handles the selected picture control: a locked one shows the lock message, "N" opens
        /// Picture_Property, and other values only refresh the right-side panel. After OK, source 1
        /// (series) and source 2 (Excel column) both call
        /// Check_image_Column_Than_Create_For_Temp_Wiz with the new and previous paths. "Fup_Photo"
        /// with Force_To_Custom_Column is handled by start mode. Any other case copies the dialog's
        /// image straight onto the control. An undo entry is added only after OK.
        /// </summary>
        private void PBox_MDC_f(object sender, EventArgs e, string create_or_not)
        {
            try
            {
                c = Selected_Control;

                if (((T_PicBox)c).LOCKED == false)
                {
                    string old_path = ((T_PicBox)c).Image_Location;
                    string DAddress = ((T_PicBox)c).Dataset_Address;
                    bool is_status_change = false;

                    if (create_or_not == "N")
                    {
                        if (imageediting_cb_selectsource.SelectedIndex == 1 && imageediting_cb_series.SelectedIndex == -1)
                        { imageediting_cb_selectsource.SelectedIndex = 0; }

                        // When the undo list is empty, an entry is taken before the dialog. The
                        // list then holds the state from before the edit as well as the one added
                        // after OK.
                        if (Get_Undo_Count() == 0)
                        { Insert_in_undo_redo(false); }

                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                        // Read before the dialog opens, so it keeps the path from before any
                        // change the dialog makes.
                        string Undo_prev_path = ((T_PicBox)Selected_Control).Image_Location;


                        Picture_Property p_prop = new Picture_Property(this);
                        if (p_prop.ShowDialog(this) == DialogResult.OK)
                        {
                            is_status_change = true;
                            Right_Side_Properties.RHS_Control = new Label();
                            Selected_Control = c;

                            Fill_Card_Data_List();

                            Control temp_selected_c;
                            // temp_selected_c keeps the edited control. Selected_Control and c are
                            // set back to it after the branches below, even if one of them fails
                            // and is logged.
                            temp_selected_c = Selected_Control = c;
                            string nm = ((T_PicBox)c).MyControl_IDname;

                            Set_Excel_CB_Val_Index(((T_PicBox)c).MyControl_IDname, ((T_PicBox)c).ExcelBinding, ((T_PicBox)c).ExcelBinding_ColumnIndex, ((T_PicBox)c).DataSet, ((T_PicBox)c).Dataset_Address, false);
                            Right_Side_Properties.RHS_Load_Properties(Selected_Control);

                            try
                            {
                                mainobj.imageediting_cb_selectsource.SelectedIndex = p_prop.imageediting_cb_selectsource.SelectedIndex;

                                if (mainobj.imageediting_cb_selectsource.SelectedIndex == 1)
                                {
                                    mainobj.imageediting_cb_series.SelectedIndex = p_prop.imageediting_cb_series.SelectedIndex;
                                    T_PicBox Selected_T_PicBox_Ref = (T_PicBox)Selected_Control;
                                    mainobj.Check_image_Column_Than_Create_For_Temp_Wiz(Selected_T_PicBox_Ref, Selected_T_PicBox_Ref.Image_Location, Undo_prev_path);
                                }
                                else if (mainobj.imageediting_cb_selectsource.SelectedIndex == 2)
                                {
                                    mainobj.image_cb_excel_col.SelectedIndex = p_prop.image_cb_excel_col.SelectedIndex;

                                    T_PicBox Selected_T_PicBox_Ref = (T_PicBox)Selected_Control;
                                    mainobj.Check_image_Column_Than_Create_For_Temp_Wiz(Selected_T_PicBox_Ref, Selected_T_PicBox_Ref.Image_Location, Undo_prev_path);

                                }
                                else if (nm == "Fup_Photo" && p_prop.Force_To_Custom_Column == true)
                                {
                                    #region ADD Single Image in Print mode

                                    // In SingleLiveMode and Wizard, the photo goes through the
                                    // same column check as the series and Excel sources.
                                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                                    {
                                        T_PicBox Selected_T_PicBox_Ref = (T_PicBox)Selected_Control;
                                        mainobj.Check_image_Column_Than_Create_For_Temp_Wiz(Selected_T_PicBox_Ref, Selected_T_PicBox_Ref.Image_Location, Undo_prev_path);
                                    }
                                    #endregion

                                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                    {
                                        // A series file name stored in entry 10 is cleared when
                                        // that file no longer exists under StartupPath\DataSet.
                                        if (list_of_selected_SER_index[10] != "")
                                        {
                                            string series_filename = list_of_selected_SER_index[10];
                                            string ser_path = Application.StartupPath + @"\DataSet\" + series_filename;

                                            if (!File.Exists(ser_path))
                                            {
                                                list_of_selected_SER_index[10] = "";
                                            }
                                        }
                                        // When entry 10 has neither a column (-1) nor a series
                                        // (""), the dialog's path becomes the visitor-mode front
                                        // image and the group list view is saved.
                                        if (list_of_selected_col_index[10] == -1 && list_of_selected_SER_index[10] == "")
                                        {

                                            UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = p_prop.Image_Path;
                                            Visitor_Mode_Front_Image(p_prop.Image_Path, null);
                                            Save_Last_Change_In_GP_List_View();
                                        }

                                    }

                                }
                                else
                                {
                                    ((T_PicBox)(c)).Image_Location = p_prop.Image_Path;
                                    ((T_PicBox)(c)).GRAPHIC_IMAGE_TEST = p_prop.t_PicBox1.GRAPHIC_IMAGE_TEST;
                                }
                                // Group mode data is refreshed only when the dialog asks for it.
                                if (p_prop.Force_To_Refresh_Data == true)
                                { Refresh_Group_Mode_List(); }

                            }
                            catch (Exception e1)
                            {
                                mainobj.Message_Box_Log(e1.Message);
                            }
                            Selected_Control = c = temp_selected_c;
                        }
                        p_prop.Dispose();
                        p_prop = null;
                    }

                    Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                    if (is_status_change == true)
                    {
                        Insert_in_undo_redo(false);
                    }

                }
                else
                {
                    SHOW_LOCK_MESSAGE_f();
                }
            }
            catch (Exception e1)
            {
                mainobj.Message_Box_Log(e1.Message);
            }
        }
        #endregion
    }
}
