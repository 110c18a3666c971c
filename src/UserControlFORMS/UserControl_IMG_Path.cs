/*
 * Lets the user pick an image folder, lists the files that pass the main form's extension filter
 * in a details list view, previews the selected one, and lets the user reorder, delete and sort
 * entries before committing. Browsing fills sFiles through getFiles, sorts it with
 * NumericComparer, then Load_And_Fill_List_Thread runs under a wait window and adds one
 * ListViewItem per file, capped by the row count of whichever Excel table is active. Each item
 * carries hidden subitems (full path, byte length, tick counts) that the preview, the sort buttons
 * and the series export read by index. On OK the control either writes the listed paths to a
 * series file and registers its name as a column, or builds a column from the folder's files, and
 * then closes its parent form with DialogResult.OK. The show_series_btn and show_column_btn flags,
 * set through properties before Load, choose the labels and which of those two paths OK takes.
 */
using Project_ID_Card_Part1.Forms;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.UserControlFORMS
{
    public partial class UserControl_IMG_Path : UserControl
    {
        #region Global variables

        /// <summary>
        /// Set to the most recently constructed instance in the constructor, so other classes can
        /// reach this control without holding a reference.
        /// </summary>
        public static UserControl_IMG_Path UC_IMG_PATH;
        /// <summary>
        /// Installed as listView1's ListViewItemSorter; listView1_ColumnClick changes its
        /// SortColumn and Order, and listView1.Sort applies them.
        /// </summary>
        public ListComparer lvwColumnSorter;

        /// <summary>
        /// Backing field for Loop_Cancel; the fill loop checks it before each file and stops as
        /// soon as it is true.
        /// </summary>
        private bool _Loop_Cancel;

        /// <summary>
        /// Assigned the trimmed folder path by Create_Column_Functuion and exposed through
        /// source_img_folder_path_FUN.
        /// </summary>
        private String source_img_folder_path;

        /// <summary>
        /// Full path of the last series file written by Create_Series_of_Image_Path; btnOk_Click
        /// derives the new column name from it.
        /// </summary>
        String col_series_path;
        /// <summary>
        /// Copied into textBox_name at Load, so it has to be set through column_name_Fun before the
        /// control loads.
        /// </summary>
        String column_name;
        /// <summary>
        /// These two flags are set through their properties before Load and decide the name label
        /// text, the create-panel width and which branch btnOk_Click takes.
        /// </summary>
        bool show_column_btn;
        bool show_series_btn;

        /// <summary>
        /// Full paths of the matched files; both fill methods iterate it and the SortFiles_*
        /// methods replace it through Convert_Sorted_Result_To_string_Array.
        /// </summary>
        String[] sFiles;

        /// <summary>
        /// True while the list is being filled or an item is being moved; update_list_count clears
        /// it.
        /// </summary>
        public bool loading;

        /// <summary>
        /// Hidden and closed in backgroundWorker_LOAD_RunWorkerCompleted when it is not null.
        /// </summary>
        ELTETIX_Rich_Snippet_Generator.AlertForm alert;

        /// <summary>
        /// Extension filter taken from the main form at Load and lower-cased before it reaches
        /// getFiles.
        /// </summary>
        private string filter = "";

        #endregion Global variables

        #region Constructor

        public UserControl_IMG_Path()
        {
            InitializeComponent();
            // Publishing this instance statically right after the controls exist lets other forms
            // call into it while it is open.
            UC_IMG_PATH = this;
            // Creating the comparer and handing it to the list view means later calls to
            // listView1.Sort use its current column and order.
            this.lvwColumnSorter = new ListComparer(0);
            this.listView1.ListViewItemSorter = lvwColumnSorter;
        }
        private void UserControl_IMG_Path_Load(object sender, EventArgs e)
        {
            try
            {
                // Read at Load, so a change to the main form's filter takes effect only when the
                // control is loaded again.
                filter = Form1.mainobj.filter_img_frm_folder;

                //Initialize form color
                this.BackColor = Form1.mainobj.BackColor;

                // Lower-casing here means both the browse path and Create_Column_Functuion pass
                // the same lower-case filter to getFiles.
                filter = filter.ToLower();

                // Pre-fills the name box; when column_name was never set the box is left empty.
                textBox_name.Text = column_name;

                button_create_Column.Visible = show_column_btn;
                button_Cr_Series.Visible = show_series_btn;


                // In series mode the save-as-series checkbox is hidden and the name box is
                // labelled as a file name; otherwise the box is labelled as the new column's name.
                if (show_series_btn == true)
                {
                    this.checkBox_save_series.Visible = false;
                    this.label_name.Text = "Save as file name :";

                   
                }
                else
                {
                    this.label_name.Text = "Column Name : ";
                }
                // Sizes the create panel from the column button's width plus 20 pixels of padding;
                // with the designer width of 34 this gives 88 for both buttons and 54 for one.
                if (show_column_btn == true && show_series_btn == true)
                {
                    panel_create_btn.Width = ((button_create_Column.Width * 2) + 20);
                }
                else
                {
                    panel_create_btn.Width = (button_create_Column.Width + 20);
                }
                // Docking the create panel right before docking the name panel to Fill makes the
                // name panel take whatever width is left.
                panel_create_btn.Dock = DockStyle.Right;

                this.panel_name.Dock = DockStyle.Fill;

                // Sets the move and delete buttons from the list state; at Load the list is empty,
                // so all of them end up disabled.
                List_operation_Button_State();
                // Raises the image list's thumbnail size from the designer's 16 to 32 pixels.
                imageList1.ImageSize = new Size(32, 32);
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged through the main form and the control stays
                // open with whatever was already applied.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return;
            }
        }

        #endregion Constructor

        #region Methode for create, sort lisr, view style 

        //To change bytes into file size text
        public string Bytes_to_File_Size(long len)
        {
            // Returns an empty string if formatting throws, since the error is only logged.
            string result = "";
            try
            {
                // get suffix
                string[] sizes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
                // Index into sizes; each division by 1024 moves one unit up.
                int order = 0;
                decimal lenn = len;
                // Divides while the rounded quotient is at least 1, so values just under a unit
                // can move up. Decimal Math.Round uses banker's rounding: 512 bytes gives 0.5,
                // which rounds to 0, so it stays "512.0 bytes", while 513 gives 0.501, which
                // rounds to 1, so it becomes "0.5 KB". 1536 goes to 1.5 with order 1, and 1.5/1024
                // rounds to 0, ending as "1.5 KB".
                while (Math.Round(lenn / 1024) >= 1)
                {
                    lenn = lenn / 1024;
                    order++;
                }
                // format output
                 result = String.Format("{0:n1} {1}", lenn, sizes[order]);
             
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return result;
        }

        //Click to select image folder
        private void button_img_folder_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    // Refreshes the count label and button states before the dialog opens.
                    update_list_count();
                    // Folder picker; nothing is cleared or reloaded unless it returns OK.
                    dnGREP.FileFolderDialog dnGREPDialog = new dnGREP.FileFolderDialog();
                    if (dnGREPDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Resets the preview and path labels so they never show a file from the
                        // previous folder.
                        Clear_Image_And_Path();
                        // Ticks save-as-series, so Create_Column_Functuion also writes a series
                        // file unless the user unticks it.
                        checkBox_save_series.Checked = true;
                        String selected_folder_path = dnGREPDialog.SelectedPath;
                        // Uses the last path segment as the default name;
                        // GetFileNameWithoutExtension also drops anything after a final dot, so a
                        // folder named "batch.v2" suggests "batch".
                        textBox_name.Text = Path.GetFileNameWithoutExtension(selected_folder_path);
                        this.textBox_image_folder.Text = selected_folder_path;
                        // Both collections are cleared first because the fill only appends.
                        imageList1.Images.Clear();
                        listView1.Items.Clear();
                        Fill_File_From_Selected_Path();

                        // Selecting the first item fires SelectedIndexChanged, which loads its
                        // preview and sets the move buttons.
                        if (listView1.Items.Count > 0)
                        {
                            listView1.Items[0].Selected = true;
                            listView1.Focus();
                        }
                    }
                    // Runs on both outcomes, so the label matches the list even after a cancelled
                    // dialog.
                    update_list_count();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Passed as the abort delegate that GetThumbnailImage requires in
        /// listView1_SelectedIndexChanged.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return true;
        }

        //To Fill file images from search folder
        public void Fill_File_From_Selected_Path()
        {
            // With no folder chosen, the user is told and nothing is loaded.
            if (this.textBox_image_folder.Text.Trim().Length == 0)
            {
                Form1.mainobj.Message_Box_Show("Please select image folder.");
                this.textBox_image_folder.Focus();
                return;
            }
            String ImgPath = this.textBox_image_folder.Text;
             // Searches only the top directory with the lower-cased filter; the result replaces
             // sFiles.
             sFiles = Form1.mainobj.getFiles(ImgPath, filter, System.IO.SearchOption.TopDirectoryOnly);


            // An empty match ends here with a message, so the list stays empty and panel2 stays
            // disabled.
            if (sFiles.Length == 0)
            {
                Form1.mainobj.Message_Box_Show("The selected folder does not contains any image with supported extension(.BMP,.PNG,.JPG,.JPEG,.GIF,.TIF,.TIFF,.EMF,.WMF,.EXIF).");
                return;
            }
            //Sort array

             try
             {
                 // NumericComparer orders the paths before they are listed; if the sort throws,
                 // the error is logged and the array is used in whatever order it holds.
                 NumericComparer ifo = new NumericComparer();

                 Array.Sort(sFiles, ifo);
             }
             catch(Exception exc)
             {
                 Form1.mainobj.Message_Box_Log(exc.Message);
             }
            //Sort array

            listView1.Visible = false;
            // The list view is hidden while items are added and shown again when the wait window
            // returns.
            Load_Image_Function();
            listView1.Visible = true;
        }

        public void Load_Image_Function()
        {
            try
            {
                // Cleared before each load so a cancel from an earlier run does not stop this one.
                Loop_Cancel = false;

                // Runs Load_And_Fill_List_Thread inside a wait window with a progress bar and
                // takes back its result object.
                object obj = WaitWindow.Show_with_no_cancel_btn(Load_And_Fill_List_Thread, "In Progress, Please wait...", false, false);

                // An "Abort" result sets Loop_Cancel, which the fill loop checks before each file.
                if (obj.ToString() == "Abort")
                {
                    Loop_Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Offset subtracted from Items.Count to get the last index; with 5 items the last index is
        /// 4.
        /// </summary>
        int to_get_last_index = 1;

        private void Load_And_Fill_List_Thread(Object sender, WaitWindowEventArgs e)
        {
            try
            {
                // Marks the list as busy until the fill finishes; it is cleared after the try
                // block, so a failure clears it too.
                loading = true;
                // Upper bound on how many files are listed, reduced below when a data table is
                // active.
                int count_image_file = sFiles.Length;

                // With an Excel_Mode instance open, the list is capped at its Final_Table row
                // count; 50 images against 30 rows lists only the first 30 files in sorted order.
                if (Excel_Mode.exl_mode_OBJ != null)
                {
                    if (count_image_file > Excel_Mode.exl_mode_OBJ.Final_Table.Rows.Count)
                    {
                        count_image_file = Excel_Mode.exl_mode_OBJ.Final_Table.Rows.Count;
                    }
                }
                else if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode ||
                                    Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    if (ExcelBatching.MyExcel_Table != null)
                    {
                        if (count_image_file > ExcelBatching.MyExcel_Table.Rows.Count)
                        {
                            count_image_file = ExcelBatching.MyExcel_Table.Rows.Count;
                        }
                    }
                }

                // The progress bar runs from 0 to the capped count.
                e.Window.Min = 0;
                e.Window.Max = count_image_file;
                e.Window.Delay_Dilivery_Message = "It may take a while, Please wait...";
                // Code to be executed by the background worker  
                String img_path_name = "";
                // Counts files actually added, starting at 1, so the progress text reads "1 / N"
                // for the first file.
                int counter = 1;



                foreach (string filename11 in sFiles)
                {
                    // Stops on cancel or once the cap is reached; with a cap of 30 the 31st file
                    // ends the loop.
                    if (this.Loop_Cancel == true || counter > count_image_file)
                    {
                        break;
                    }
                    // Empty entries are skipped and do not count toward the cap.
                    if (filename11 != "")
                    {
                        try
                        {
                            // Each file is handled in its own try, so one unreadable file is
                            // logged and left out while the rest still load.
                            FileInfo file_Info = new FileInfo(filename11);
                            string FileExtName = Path.GetExtension(filename11);
                            // Drops the leading dot and upper-cases the rest, so "photo.jpg" shows
                            // as "JPG File".
                            FileExtName = FileExtName.Remove(0, 1);
                            FileExtName = FileExtName.ToUpper();
                            FileExtName = FileExtName + " File";
                            // Human-readable size for the visible Size column; the raw byte count
                            // is stored separately for sorting.
                            string FileSize = Bytes_to_File_Size(file_Info.Length);


                                img_path_name = Path.GetFileName(filename11);
                               
                                // Subitem layout that other methods rely on by index: 0 name, 1
                                // created, 2 modified, 3 size text, 4 type, 5 full path, 6 byte
                                // length, 7 creation ticks, 8 last-write ticks. Only the first
                                // four have visible columns.
                                ListViewItem lvi = new ListViewItem();
                                lvi.Text = img_path_name;
                                lvi.SubItems.Add(file_Info.CreationTime.ToString(""));
                                lvi.SubItems.Add(file_Info.LastWriteTime.ToString(""));
                                lvi.SubItems.Add(FileSize);
                                lvi.SubItems.Add(FileExtName);
                                // Index 5 holds the full path; the preview, show-in-folder and
                                // series export read it.
                                lvi.SubItems.Add(filename11);
                                // Indexes 6 to 8 hold raw numbers so the size and date sort
                                // buttons can sort on them instead of on formatted text.
                                lvi.SubItems.Add(file_Info.Length.ToString());
                                lvi.SubItems.Add(file_Info.CreationTime.Ticks.ToString());
                                lvi.SubItems.Add(file_Info.LastWriteTime.Ticks.ToString());

                                listView1.Items.Add(lvi);
                                // Progress shows how many files were added so far against the cap.
                                e.Window.Counter = (counter);
                                e.Window.Message = "Loading ...     " + counter + " / " + count_image_file; 
                               counter = counter + 1;

                        }
                        catch (Exception ex)
                        {
                            Form1.mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                }
                // panel2 starts disabled in the designer; enabling it here makes the list and its
                // buttons usable once a folder is loaded.
                panel2.Enabled = true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Cleared here rather than inside the try, so it is reset on both success and failure.
            loading = false;
            // The count update is marshalled onto the control's thread through Invoke.
            this.Invoke(new MethodInvoker(delegate
            {
                update_list_count();
            }));
        }

        public void Load_And_Fill_List_Fun()
        {

            Image no_img = null;
            // Switches the display to the grid: the grid fills the panel and the list view is
            // hidden.
            this.Invoke(new MethodInvoker(delegate
            {
                dataGridView2.Visible = true;
                dataGridView2.Dock = DockStyle.Fill;
                listView1.Visible=false;
            }));

            foreach (string filename11 in sFiles)
            {
                if (filename11 != "")
                {
                    try
                    {
                        try
                        {
                            // Every row gets the same placeholder picture icon; no file image is
                            // loaded here.
                            no_img = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                        }
                        catch (Exception ex_emf_img)
                        {
                            Form1.mainobj.Message_Box_Log(ex_emf_img.Message);
                        }

                        // Computes file info, type text and size as the list fill does, though
                        // only the name and icon go into the grid row.
                        FileInfo file_Info = new FileInfo(filename11);
                        string FileExtName = Path.GetExtension(filename11);
                        FileExtName = FileExtName.Remove(0, 1);
                        FileExtName = FileExtName.ToUpper();
                        FileExtName = FileExtName + " File";
                        string FileSize = Bytes_to_File_Size(file_Info.Length);


                        String img_path_name = Path.GetFileName(filename11);
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // Each row carries the file name in the Val column and the placeholder
                            // in the IMG column, added on the control's thread.
                            dataGridView2.Rows.Add(new object[] { img_path_name, no_img});
                        }));
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                }
            }
            // Enables panel2, as the list fill does.
            panel2.Enabled = true;
        }

        private void backgroundWorker_LOAD_DoWork(object sender, DoWorkEventArgs e)
        {
            // The whole grid fill is marshalled to the control's thread through Invoke, so the
            // worker thread only waits for it.
            this.Invoke(new MethodInvoker(delegate
            {
                Load_And_Fill_List_Fun();
            }));
        }

        /// <summary>
        /// Progress is reported by the worker but ignored here.
        /// </summary>
        private void backgroundWorker_LOAD_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
          
        }
        /// <summary>
        /// When the worker finishes, the alert form is hidden and closed if one is set.
        /// </summary>
        private void backgroundWorker_LOAD_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (alert != null)
            {
                alert.Hide();
                alert.Close();
            }
        }

        //for view style of listview
        private void comboBox_View_Style_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Indexes match the order of the combo's items, "LargeIcon", "Details",
                // "SmallIcon", "List", "Tile"; any other index, such as -1 with nothing selected,
                // leaves View unchanged.
                int index = this.comboBox_View_Style.SelectedIndex;
                if (index == 0)
                {
                    this.listView1.View = View.LargeIcon;
                }
                else if (index == 1)
                {
                    this.listView1.View = View.Details;
                }
                else if (index == 2)
                {
                    this.listView1.View = View.SmallIcon;
                }
                else if (index == 3)
                {
                    this.listView1.View = View.List;
                }
                else if (index == 4)
                {
                    this.listView1.View = View.Tile;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sory by name button
        private void button_Sort_By_Name_Click(object sender, EventArgs e)
        {
            // Column 0 is the file name text; pressing again reverses the order through
            // listView1_ColumnClick.
            listView1_ColumnClick(listView1, new ColumnClickEventArgs(0));
        }

        //Sort by Date button
        private void button_Sort_By_Date_Click(object sender, EventArgs e)
        {
            // Index 8 is the last-write ticks subitem, so this sorts by modification time, not by
            // the formatted date text.
            listView1_ColumnClick(listView1, new ColumnClickEventArgs(8));
        }

        //Sort By Size
        private void button_Sort_By_Size_Click(object sender, EventArgs e)
        {
            // Index 6 is the raw byte length, so 2 KB sorts after 900 bytes, which the size text
            // alone would not do.
            listView1_ColumnClick(listView1, new ColumnClickEventArgs(6));
        }

        //Sort By Date
        private void button_Sort_By_Date_Created_Click(object sender, EventArgs e)
        {
            // Index 7 is the creation ticks subitem.
            listView1_ColumnClick(listView1, new ColumnClickEventArgs(7));
        }

        //List View  Column Click
        private void listView1_ColumnClick(Object sender, ColumnClickEventArgs e)
        {
            // The designer makes the headers non-clickable, so the sort buttons drive this
            // handler; pressing Size twice sorts ascending, then descending.
            try
            {
                // Determine if clicked column is already the column that is being sorted.
                if (e.Column == lvwColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lvwColumnSorter.SortColumn = e.Column;
                    // A different column always starts ascending.
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }

                // Perform the sort with these new sort options.
                this.listView1.Sort();
            }
            catch(Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Clear Image and Image path label
        public void Clear_Image_And_Path()
        {
            try
            {
                // Empties both labels and restores the placeholder preview image.
                label_file_name.Text = "";
                label_file_path.Text = "";
                pictureBox_img.Image = Project_ID_Card_Part1.Properties.Resources.preview_testing;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        //List view SelectedIndexChanged ecent
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Returns early when there is no selection collection.
            if (listView1.SelectedItems == null)
            {
                return;
            }
            // Ignored while items are being moved or deleted, because the remove-then-insert steps
            // fire selection changes with a half-updated list.
            if (shift_list_item == true)
            {
                return;
            }
            // With no selection or an empty list, the preview is reset instead of loaded.
            if (listView1.SelectedItems.Count == 0 || listView1.Items.Count == 0)
            {
                Clear_Image_And_Path();
                return;
            }

            try
            {
                // Button states follow every real selection change.
                List_operation_Button_State();
                // MultiSelect is off, so the first selected item is the only one.
                int currr_sel_index = listView1.SelectedItems[0].Index;

                if (listView1.Items.Count > 0)
                {
                    // Name and full path come from subitems 0 and 5 of the ListViewItem layout.
                    String file_name_with_ext = listView1.Items[currr_sel_index].SubItems[0].Text;
                    if (file_name_with_ext != null)
                    {
                        String file_path_with_ext = listView1.Items[currr_sel_index].SubItems[5].Text;
                        label_file_name.Text = file_name_with_ext;
                        label_file_path.Text = file_path_with_ext;

                        // For a missing file, the labels still show its name and path but the
                        // picture box is hidden.
                        if (System.IO.File.Exists(file_path_with_ext))
                        {
                            this.pictureBox_img.Visible = true;
                            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

                            // Backslashes are turned into forward slashes before the Bitmap is
                            // opened.
                            Image img = new Bitmap(file_path_with_ext.Replace('\\', '/'));
                            // GetThumbnailImage returns exactly 200 by 200 pixels whatever the
                            // source proportions; the picture box's Zoom mode then fits that into
                            // the panel.
                            img = img.GetThumbnailImage(200, 200, myCallback, new IntPtr());
                            pictureBox_img.Image = img;
                        }
                        else
                        {
                            this.pictureBox_img.Visible = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Set during moves and deletes so listView1_SelectedIndexChanged skips the intermediate
        /// selection events.
        /// </summary>
        bool shift_list_item = false;

        //Move selected file in list any other position
        public void Move_list_item_to_other_index(int new_index)
        {
            try
            {
                // Marks the list busy for the duration of the move.
                loading = true;
                int index = 0;
                // Set before the item is removed so the selection handler ignores the events the
                // remove and insert raise.
                shift_list_item = true;
                // Needs a selected item; with none the indexer throws, the catch clears the flag
                // and logs, and the list is left unchanged.
                index = listView1.SelectedItems[0].Index;
                ListViewItem g = listView1.Items[index];

                // Insert uses the index after removal. Moving index 2 down to 3 in five items:
                // removing leaves four, and inserting at 3 puts the item at 3. For move-last,
                // Count-1 is 4 before removal, and inserting at 4 into four items appends it.
                listView1.Items.RemoveAt(index);
                listView1.Items.Insert(new_index, g);

                // Reselects the moved item and scrolls to it, so repeated presses keep moving the
                // same entry.
                listView1.SelectedItems.Clear();
                listView1.Items[new_index].Selected = true;
                listView1.EnsureVisible(new_index);
                // Cleared before the button update so the new position sets the move buttons.
                shift_list_item = false;
                List_operation_Button_State();
                listView1.Focus();
                loading = false;
            }
            catch (Exception ex)
            {
                shift_list_item = false;
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Also reached after an exception, so loading never stays true.
            loading = false;
        }

        //To set state of buttons of image list view
        public void List_operation_Button_State()
        {
            try
            {
                // Delete is available whenever the list has items, even when nothing is selected.
                if (listView1.Items.Count > 0)
                {
                    button_del_list_item.Enabled = true;

                    // Without a selection the move buttons keep their previous states.
                    if (listView1.SelectedItems.Count == 0)
                    {
                        return;
                    }

                    int index = listView1.SelectedItems[0].Index;
                    // The first item cannot move up or to the top.
                    if (index == 0)
                    {
                        button_move_top.Enabled = false;
                        button_move_up.Enabled = false;
                    }
                    else
                    {
                        button_move_top.Enabled = true;
                        button_move_up.Enabled = true;
                    }
                    // With 5 items index 4 disables down and last; with a single item index 0 is
                    // both first and last, so all four move buttons are off.
                    if (index == listView1.Items.Count - to_get_last_index)
                    {
                        button_move_down.Enabled = false;
                        button_move_last.Enabled = false;
                    }
                    else if (index >= listView1.Items.Count - to_get_last_index)
                    {
                        button_move_down.Enabled = false;
                        button_move_last.Enabled = false;
                        button_move_top.Enabled = false;
                        button_move_up.Enabled = false;
                    }
                    else
                    {
                        button_move_down.Enabled = true;
                        button_move_last.Enabled = true;
                    }
                }

                else
                {
                    // An empty list disables delete and all moves.
                    button_del_list_item.Enabled = false;
                    button_move_top.Enabled = false;
                    button_move_up.Enabled = false;
                    button_move_down.Enabled = false;
                    button_move_last.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);

            }
        }

        //Move selected item to top
        private void button_move_top_Click(object sender, EventArgs e)
        {
            // Moves the selected item to index 0.
            Move_list_item_to_other_index(0);
        }

        //Move selected item to upper index
        private void button_move_up_Click(object sender, EventArgs e)
        {
            // The guard avoids reading SelectedItems[0] when nothing is selected.
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            // The up button is disabled at index 0, so the target is never -1 from the UI.
            Move_list_item_to_other_index(listView1.SelectedItems[0].Index - 1);
        }

        //Move selected item to down index
        private void button_move_down_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            // The down button is disabled at the last index, so the target stays within the list
            // from the UI.
            Move_list_item_to_other_index(listView1.SelectedItems[0].Index + 1);
        }

        //Move selected item to last index
        private void button_move_last_Click(object sender, EventArgs e)
        {
            // Target is the last index, computed before removal; see Move_list_item_to_other_index
            // for why this appends.
            Move_list_item_to_other_index(listView1.Items.Count - to_get_last_index);
        }

        //Del item from list
        private void button_del_list_item_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so this loop handles at most one item.
                foreach (ListViewItem itemRow in listView1.SelectedItems)
                {
                    try
                    {
                        int index = 0;
                        int in1 = itemRow.Index;
                        index = in1;
                        // Suppresses the selection handler while the item is removed and a
                        // neighbour is selected.
                        shift_list_item = true;
                        listView1.Items.RemoveAt(in1);
                        int tc = listView1.Items.Count;

                        // When the last item is removed, the handler runs with the flag cleared so
                        // the preview resets, and the method returns.
                        if (tc == 0)
                        {
                            shift_list_item = false;
                            listView1_SelectedIndexChanged(sender, e);

                            return;
                        }
                        // Keeps the selection in range: removing index 4 of five leaves four
                        // items, so index 3 is selected; removing index 2 selects the item that
                        // moved up into 2.
                        if (index > listView1.Items.Count - to_get_last_index)
                        {
                            index--;
                        }

                        listView1.Items[index].Selected = true;
                        listView1.EnsureVisible(index);
                        shift_list_item = false;
                        List_operation_Button_State();
                        listView1.Focus();
                        // Called directly with the flag cleared so the preview shows the newly
                        // selected item.
                        listView1_SelectedIndexChanged(sender, e);
                    }
                    catch (Exception ex)
                    {
                        // An error with this exact message skips to the next item; any other error
                        // is logged and ends the loop.
                        if (ex.Message == "Uncommitted new row cannot be deleted.")
                        {
                            continue;
                        }
                        Form1.mainobj.Message_Box_Log(ex.Message);
                        break;
                    }
                }
                // Refreshes the count and button states after a deletion that left items in the
                // list.
                update_list_count();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);

            }
        }

        #endregion Methode for create, sort lisr, view style 


        #region Properties
        //To access _Loop_Cancel from other class
        public bool Loop_Cancel
        {
            // Lets the wait-window caller and other classes set the cancel flag read by the fill
            // loop.
            get { return _Loop_Cancel; }
            set { _Loop_Cancel = value; }
        }

        /// <summary>
        /// Folder path stored by Create_Column_Functuion.
        /// </summary>
        public String source_img_folder_path_FUN
        {
            get { return this.source_img_folder_path; }
            set { this.source_img_folder_path = value; }
        }

        /// <summary>
        /// Path of the last series file written; btnOk_Click reads it to name the column.
        /// </summary>
        public String coloumn_ser_exported_path
        {
            get { return this.col_series_path; }
            set { this.col_series_path = value; }
        }

        /// <summary>
        /// Must be set before Load, which copies it into the name box.
        /// </summary>
        public String column_name_Fun
        {
            get { return this.column_name; }
            set { this.column_name = value; }
        }
        
        /// <summary>
        /// Must be set before Load, which uses it to show the column button and size the panel.
        /// </summary>
        public bool show_column_create_btn
        {
            get { return this.show_column_btn; }
            set { this.show_column_btn = value; }
        }

        /// <summary>
        /// Must be set before Load; together with show_column_btn it decides what OK does.
        /// </summary>
        public bool show_series_create_btn
        {
            get { return this.show_series_btn; }
            set { this.show_series_btn = value; }
        }
        #endregion Properties

        //To Create Series button name
        public bool Create_Series_of_Image_Path(String ext_of_file)
        {
            //Get source folder path
            String k = this.textBox_image_folder.Text;
            // The folder path is trimmed before the empty check; nothing is written without a
            // folder.
            k = k.Trim();

            if (k.Trim().Length == 0)
            {
                Form1.mainobj.Message_Box_Show("Please select image folder.");
                this.textBox_image_folder.Focus();
                return false;
            }
            //check Items count
            if (this.listView1.Items.Count == 0)
            {
                // An empty list produces no file.
                Form1.mainobj.Message_Box_Show("List is empty.");
                return false;
            }
            //Get Textbox name
            String df = this.textBox_name.Text;
            // The name becomes the file name, so an empty or blank name stops here with a message.
            df = df.Trim();
            if (df.Trim().Length == 0)
            {
                Form1.mainobj.Message_Box_Show("Please eneter name.");
                this.textBox_name.Focus();
                return false;
            }

            // Resets the main form's fileextenction before the output path is built.
            Form1.mainobj.fileextenction = "";
            try
            {
                //Build file path full path
                String fullfolder_path = "";
                // Plain concatenation of folder, name and extension, so the data set folder path
                // has to end with a separator for the file to land inside it; with "batch" and an
                // empty extension the file is named batch.
                fullfolder_path = Form1.mainobj.Data_Set_Folder_Path + df + ext_of_file;

                // The main form's keep/replace prompt may return a different path or an empty one;
                // empty means no file is written and false is returned.
                fullfolder_path = Form1.mainobj.Check_And_Show_Keep_Replace_File_Msg(fullfolder_path, true);
                fullfolder_path = fullfolder_path.Trim();
                if (fullfolder_path.Length == 0)
                {
                    return false;
                }

                //Check is valid with use of regular expression
                if (!MyFunctions.Check_ValidFileName(fullfolder_path))
                {
                    Form1.mainobj.Message_Box_Show("Please enter valid name.");
                    return false;
                }

                //Save series of image file path
                FileStream sfile1 = System.IO.File.Create(fullfolder_path);

                //Write series of path lines
                StreamWriter sw = new StreamWriter(sfile1);

                //Get last file path
                String every_img_path = "";
                String columnValue = "";
                // Walks the list in its current order, so moves and deletions made in the list are
                // reflected in the file.
                for (int i = 0; i < this.listView1.Items.Count; i++)
                {
                    // Subitem 5 is the full path; one path is written per line.
                    every_img_path = this.listView1.Items[i].SubItems[5].Text;
                    if (every_img_path != "")
                    {
                        try
                        {
                            columnValue = every_img_path;
                            sw.WriteLine(columnValue);
                        }
                        catch (Exception ex)
                        {
                            Form1.mainobj.Message_Box_Log(ex.Message);
                            // A failed write is logged and a newline is written in its place.
                            sw.WriteLine("\n");
                        }
                    }
                }
                // The writer is closed before the underlying stream.
                sw.Close();
                sw.Dispose();

                sfile1.Close();
                sfile1.Dispose();

                //Used for add column
                coloumn_ser_exported_path = fullfolder_path;

                // Publishing the path to the main form's Import_Path lets later steps import the
                // series just written.
                Form1.mainobj.Import_Path = coloumn_ser_exported_path;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }

            // True only after the file was written and both paths were stored.
            return true;
        }

        //When series created
        private void button_Cr_Series_Click(object sender, EventArgs e)
        {
        }

        //To set list count 
        public void update_list_count()
        {
            try
            {
                // Also clears loading, which ends the busy state after a fill or deletion.
                loading = false;
                // Shows the current number of items, for example "Total Images : 12".
                label_list_count.Text = "Total Images : " + listView1.Items.Count.ToString();
                List_operation_Button_State();
            }
            catch
            {
            }
        }

        //When click on select image file
        private void listView1_Click(object sender, EventArgs e)
        {

        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

            
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
           
        }

        private void listView1_ItemActivate(object sender, EventArgs e)
        {
          
           
        }

        private void label_title_Click(object sender, EventArgs e)
        {

        }

        public bool Create_Column_Functuion()
        {
            try
            {
                //Get source folder path
                String k = this.textBox_image_folder.Text;
                // Runs the same folder, list and name checks as the series export before anything
                // is changed.
                k = k.Trim();

                if (k.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please select image folder.");
                    this.textBox_image_folder.Focus();
                    return false;
                }
                //check Items count
                if (this.listView1.Items.Count == 0)
                {
                    Form1.mainobj.Message_Box_Show("List is empty.");
                    return false;
                }
                //Get Textbox name
                String df = this.textBox_name.Text;
                df = df.Trim();
                if (df.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please eneter name.");
                    this.textBox_name.Focus();
                    return false;
                }
               
                //Save folder path
                source_img_folder_path_FUN = k;

                // Re-reads the folder with the filter instead of using the list, so column data
                // follows the folder's sorted contents and ignores reordering and deletions made
                // in the list; only the series file reflects them.
                String[] Files = Form1.mainobj.getFiles(k, filter, System.IO.SearchOption.TopDirectoryOnly); ;

                //Sort array
                try
                {
                    // Same numeric ordering as the browse path, so the column rows match the
                    // list's initial order.
                    NumericComparer ifo = new NumericComparer();

                    Array.Sort(Files, ifo);
                }
                catch (Exception exc)
                {
                    Form1.mainobj.Message_Box_Log(exc.Message);
                }
                //Sort array

                String results;

                // Sends the column to the first open target among Excel_Mode, xlsx_update,
                // User_Profile.fup and ShowUserProfile.sup, falling back to the main form. Each
                // branch builds a column string with ToDataSet, adds it only when it is not empty,
                // and rebinds the main grid to ExcelBatching.MyExcel_Table.
                if (Excel_Mode.exl_mode_OBJ != null)
                {
                    // The Excel_Mode instance uses its own ToDataSet overload; the other branches
                    // call the static ExcelBatching.ToDataSet.
                    results = Excel_Mode.exl_mode_OBJ.ToDataSet(Files, df, false,true,true);

                    if (results != "")
                    {
                        Excel_Mode.exl_mode_OBJ.Add_Col_str_In_All_Columns(results);
                    }
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = Project_ID_Card_Part1.Forms.Card_Creation_mode.ExcelBatching.MyExcel_Table;
                }
                else if (xlsx_update.xlsx_up_obj != null)
                {
                    results = ExcelBatching.ToDataSet(Files, df,true);

                    if (results != "")
                    {
                        xlsx_update.xlsx_up_obj.Add_Col_str_In_All_Columns(results);
                    }
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = Project_ID_Card_Part1.Forms.Card_Creation_mode.ExcelBatching.MyExcel_Table;
                }
                else if (Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup != null)
                {
                    results = ExcelBatching.ToDataSet(Files, df, true);
                    if (results != "")
                    {
                        Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup.Add_Col_str_In_All_Columns(results);
                    }
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = Project_ID_Card_Part1.Forms.Card_Creation_mode.ExcelBatching.MyExcel_Table;
                }
                else if(ShowUserProfile.sup != null)
                {
                    results = ExcelBatching.ToDataSet(Files, df, true);

                    if (results != "")
                    {
                        ShowUserProfile.sup.Add_Col_str_In_All_Columns(results);
                    }
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = Project_ID_Card_Part1.Forms.Card_Creation_mode.ExcelBatching.MyExcel_Table;
                }
                else
                {
                    results = ExcelBatching.ToDataSet(Files, df,true);

                    if (results != "")
                    {
                        // The main-form fallback passes "E", whereas btnOk_Click's series branch
                        // passes "S".
                        Form1.mainobj.Add_Col_str_In_All_Columns(results, "E");
                    }
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = Project_ID_Card_Part1.Forms.Card_Creation_mode.ExcelBatching.MyExcel_Table;
                }

                //Save series of image file path
                if (checkBox_save_series.Checked == true)
                {
                    // Writes the series file when save-as-series is ticked; a failure there
                    // returns false before the parent form is closed.
                    if (Create_Series_of_Image_Path("") == false)
                    {
                        return false;
                    }
                }

                // Closes the host form with OK once the column is added.
                this.ParentForm.DialogResult = DialogResult.OK;
                this.ParentForm.Close();
                return true;

            }
            catch (Exception ex)
            {
                // An exception is only logged and the method then returns true, so the caller
                // carries on to close the form.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return true;
        }

        private void button_create_Column_Click(object sender, EventArgs e)
        {
        }

        private void panel_list_n_path_Paint(object sender, PaintEventArgs e)
        {

        }

        // Allow character and Backspace on text box
        private void textBox_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Whitelist of accepted characters: letters, digits, backspace, newline, tab, space
            // and the listed punctuation. Characters such as backslash, slash, colon, asterisk,
            // question mark, quote, angle brackets and pipe are not in it.
            var validletters = "qwertyuioplkjhgfdsazxcvbnmQWERTYUIOPLKJHGFDSAZXCVBNM0123456789\b\n\t~!@#$%^&()_+`-={}.,';][ ";

            if (validletters.Contains(e.KeyChar.ToString()))
            {
            }
            else
            {
                // Setting Handled drops the keystroke, so rejected characters never reach the box.
                e.Handled = true;
            }
        }

        //show in folder link label click event
        private void linkLabel_show_in_folder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works from the path shown in the label, which is set when an item is selected.
            String file_name = label_file_path.Text;
            String folder_path = Path.GetDirectoryName(file_name);
            // Opens the containing folder only when the file still exists; otherwise the click
            // does nothing.
            if (File.Exists(file_name) == true)
            {
                MyFunctions.Open_Link(folder_path);
            }
        }

        //Ok button click event
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Series-only mode writes the series file and registers its base name as a column;
                // every other combination goes through Create_Column_Functuion.
                if (show_series_btn == true && show_column_btn == false)
                {
                    if (Create_Series_of_Image_Path("") == false)
                    {
                        return;
                    }

                    // The column name is the series file name without its extension.
                    String columnName = Path.GetFileNameWithoutExtension(coloumn_ser_exported_path);

                    Form1.mainobj.Import_Path = coloumn_ser_exported_path;

                    // Registers the column with the first open target among the same four as
                    // Create_Column_Functuion, and only when the name is not empty.
                    if (Excel_Mode.exl_mode_OBJ != null)
                    {
                        if (columnName != "")
                        {
                            Excel_Mode.exl_mode_OBJ.Add_Col_str_In_All_Columns(columnName);
                        }
                    }
                    else if (xlsx_update.xlsx_up_obj != null)
                    {
                        if (columnName != "")
                        {
                            xlsx_update.xlsx_up_obj.Add_Col_str_In_All_Columns(columnName);
                        }
                    }
                    else if (Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup != null)
                    {
                        if (columnName != "")
                        {
                            Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup.Add_Col_str_In_All_Columns(columnName);
                        }
                    }
                    else if (ShowUserProfile.sup != null)
                    {
                        if (columnName != "")
                        {
                            ShowUserProfile.sup.Add_Col_str_In_All_Columns(columnName);
                        }
                    }
                    // This check is separate from the chain above, so when Card_For_Design_Of_Not
                    // is true the main form also gets the column with "S".
                    if (Form1.mainobj.Card_For_Design_Of_Not == true)
                    {
                        if (columnName != "")
                        {
                            Form1.mainobj.Add_Col_str_In_All_Columns(columnName, "S");
                        }
                    }
                }
                else
                {
                    // A false result leaves the dialog open so the user can correct the input.
                    if (Create_Column_Functuion() == false)
                    {
                        return;
                    }
                }
                // Reached only after a successful series or column step.
                this.ParentForm.DialogResult = DialogResult.OK;
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Cancel button click event
        private void btncancel_Click(object sender, EventArgs e)
        {
            // Closes the host form with Cancel; nothing is written.
            this.ParentForm.DialogResult = DialogResult.Cancel;
            this.ParentForm.Close();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// FileInfo entries loaded by the SortFiles_* methods and turned back into sFiles after
        /// sorting.
        /// </summary>
        public FileInfo[] arrFi;

        #region Sorting File using fileInfo
        //Sort by File Name in Ascending order
        private void SortFileByName_Asc(ref FileInfo[] arrFi)
        {
            try
            {
                // String.CompareTo is culture-sensitive, so "img10" sorts before "img2", unlike a
                // numeric comparison.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi1.Name.CompareTo(fi2.Name); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by File Name in Descending order
        private void SortFileByName_Dsc(ref FileInfo[] arrFi)
        {
            try
            {
                // Swapping the arguments reverses the order.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi2.Name.CompareTo(fi1.Name); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by File Name
        private void SortFiles_ASC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // The "*.*" pattern takes every file in the top directory without the extension
                // filter, so non-image files also reach sFiles.
                arrFi = directInfo.GetFiles("*.*");
                SortFileByName_Asc(ref arrFi);
                // Rebuilds sFiles from the sorted array; the list view is not touched until a fill
                // runs again.
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by File Name
        private void SortFiles_DSC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Same folder read as the ascending version, then sorted by name in reverse.
                arrFi = directInfo.GetFiles("*.*");
                SortFileByName_Dsc(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by file size in Ascending order
        private void SortFileBy_Size_Asc(ref FileInfo[] arrFi)
        {
            try
            {
                // Compares the byte lengths, so a 2 KB file sorts after a 900-byte one.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi1.Length.CompareTo(fi2.Length); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by file size in Descending order
        private void SortFileBy_Size_Dsc(ref FileInfo[] arrFi)
        {
            try
            {
                // Reverses the size comparison for largest first.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi2.Length.CompareTo(fi1.Length); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by file size 
        private void SortFiles_Size_ASC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by size ascending.
                arrFi = directInfo.GetFiles("*.*");
                SortFileBy_Size_Asc(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by file size 
        private void SortFiles_Size_DSC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by size descending.
                arrFi = directInfo.GetFiles("*.*");
                SortFileBy_Size_Dsc(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by Date in Ascending Order
        private void SortFileByCreationTime_ASC(ref FileInfo[] arrFi)
        {
            try
            {
                // Compares creation times, oldest first.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi1.CreationTime.CompareTo(fi2.CreationTime); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by Date in Descending Order
        private void SortFileByCreationTime_DEC(ref FileInfo[] arrFi)
        {
            try
            {
                // Reverses the creation-time comparison, newest first.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi2.CreationTime.CompareTo(fi1.CreationTime); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by Date in Ascending Order
        private void SortFiles_Create_Time_ASC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by creation time ascending.
                arrFi = directInfo.GetFiles("*.*");
                this.SortFileByCreationTime_ASC(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by Date in Descending Order
        private void SortFiles_Create_Time_DSC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by creation time descending.
                arrFi = directInfo.GetFiles("*.*");
                SortFileByCreationTime_DEC(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sort by Modified Data
        public void SortFilesByLastWriteTime(ref FileInfo[] arrFi)
        {
            try
            {
                // Compares last-write times, oldest modification first.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi1.LastWriteTime.CompareTo(fi2.LastWriteTime); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sory by modified Data in Descending ORder
        public void SortFilesByLastWriteTimeInDesc(ref FileInfo[] arrFi)
        {
            try
            {
                // Reverses the last-write comparison, most recently modified first.
                Array.Sort(arrFi, delegate(FileInfo fi1, FileInfo fi2) { return fi2.LastWriteTime.CompareTo(fi1.LastWriteTime); });
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sory by modified Data in Ascending ORder
        public void SortFiles_Last_Time_ASC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by modification time ascending.
                arrFi = directInfo.GetFiles("*.*");
                SortFilesByLastWriteTime(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Sory by modified Data in Descending ORder
        public void SortFiles_Last_Time_DSC()
        {
            try
            {
                string directorypath = this.textBox_image_folder.Text;
                DirectoryInfo directInfo = new DirectoryInfo(directorypath);
                // Reads every file in the folder, then sorts by modification time descending.
                arrFi = directInfo.GetFiles("*.*");
                SortFilesByLastWriteTimeInDesc(ref arrFi);
                Convert_Sorted_Result_To_string_Array();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //Convert FileInfo array into List
        public void Convert_Sorted_Result_To_string_Array()
        {
            try
            {
                // Replaces sFiles with a new array of the same length as arrFi.
                sFiles = new String[arrFi.Length];
                for (int i = 0; i < arrFi.Length; i++)
                {
                    // Joins directory and name with a backslash, for example "C:\imgs" and "a.png"
                    // give "C:\imgs\a.png".
                    sFiles[i] =  arrFi[i].DirectoryName + "\\" + arrFi[i].Name;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion Sorting File using fileInfo

    }
}
