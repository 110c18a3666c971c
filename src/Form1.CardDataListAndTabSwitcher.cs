/*
 * Keeps the card's record list and the right-hand tab switcher in step with the card design.
 * Filling the list is started by Fill_Card_Data_List. It runs Fill_Card_Data_List_In_Grid on
 * backgroundWorker_Fill_Card_Data, which passes every grid change back to the form's thread
 * through Invoke and adds rows one per call. For large lists a modal AlertForm stays open on the
 * UI thread until the worker finishes. Selecting a row sends that record's values to both card
 * sides through My_Get_and_Set.SET_ValueChanger, then repaints the card. The same section also
 * handles custom card sizes, owner-drawn property tabs, the column lists of the binding combo
 * boxes and the Excel-mode project load sequence.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using Barcode_Software;
using System.Net.NetworkInformation;
using DirectShowLib;
using System.Media;
using ELTETIX_Rich_Snippet_Generator;

namespace Project_ID_Card_Part1
{
	public partial class Form1 : Form
	{
        private partial class Fill_Grid_Progress
        {
            /// <summary>
            /// Owning form, so the progress object can reach the grid and the alert from inside
            /// Invoke.
            /// </summary>
            public Form1 form;
            /// <summary>
            /// Number of records to show; Fill_Card_Data_List_In_Grid sets it from export_count.
            /// </summary>
            public int tot_files;
            /// <summary>
            /// Running count of rows handled; it starts at 0 for each fill.
            /// </summary>
            public int t_counter;
            /// <summary>
            /// Text shown to the user while the rows are being added.
            /// </summary>
            public string msg;
            public string counter_str;
        }

        private partial class Fill_Grid_Row_Step
        {
            /// <summary>
            /// Shared progress state. Every row step of one fill points to the same
            /// Fill_Grid_Progress instance.
            /// </summary>
            public Fill_Grid_Progress progress;
            /// <summary>
            /// Index of the record to add. The fill loop writes it before each synchronous Invoke,
            /// so the reused delegate always reads the index of the current pass.
            /// </summary>
            public int i;
        }

        /// <summary>
        /// Opens the switcher and, if nothing or only a card side is selected, selects a logo on
        /// the active side. Exact GetType comparisons are used, so subclasses of Label,
        /// OrientedTextLabel, T_PicBox or Logo_Control do not match. The loop stops at the first
        /// Logo_Control in the side's Controls order. If the side has none, the selection is left
        /// as it was.
        /// </summary>
        private void tab_symbol_Click_1(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
            try
            {
                Mypanel template_panel;
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    template_panel = canvas;
                }
                else
                {
                    template_panel = side2;
                }
                if (Selected_Control == null || Selected_Control.GetType() == typeof(Mypanel))
                {
                    foreach (Control cnt in template_panel.Controls)
                    {
                        if (cnt.GetType() != typeof(Label))
                        {
                            if (cnt.GetType() == typeof(OrientedTextLabel) || cnt.GetType() == typeof(T_PicBox))
                            {
                                continue;
                            }
                            if (cnt.GetType() == typeof(Logo_Control))
                            {
                                // Both c and Selected_Control are set before the properties panel
                                // and pb are told, because the later calls receive c.
                                c = cnt;
                                Selected_Control = cnt;
                                Right_Side_Properties.Show_RightSide_Properties(this, c);
                                pb.SelectControl(c, e);
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void toolStripButton_Excel_Data_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_exl_data_from_datagrid_Click(object sender, EventArgs e)
        {

        }

        public void Open_View_Series_Data_Dlg()
        {
        }


        /// <summary>
        /// Opens ViewAll_DataBindTable for the record now selected in the list used by the current
        /// start-page mode. With call_fill_data true the list is refilled first. Otherwise only the
        /// data-source state is refreshed through Check_Dataset_OR_Excel_is_Used. The USE_Dataset
        /// and USE_ExcelBinding flags are then tested, and if both are false the method stops with
        /// a message.
        /// </summary>
        public void Open_View_All_Data_On_Card_Dlg(bool call_fill_data)
        {
            try
            {
                if (call_fill_data)
                {
                    Fill_Card_Data_List();
                }
                else
                {
                    Check_Dataset_OR_Excel_is_Used();
                }

                if (USE_Dataset == false && USE_ExcelBinding == false)
                {
                    Message_Box_Show("You have not selected any Series/Excel datasource option for Card Fields.");
                    return;
                }

                ViewAll_DataBindTable ppr = new ViewAll_DataBindTable();


                // The index stays 0 when no row is selected, so the dialog then opens on the first
                // record.
                int selecte_index = 0;
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                    MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    if (listBox_gp_mode_data.SelectedRows != null
                        && listBox_gp_mode_data.SelectedRows.Count > 0)
                    {
                        selecte_index = listBox_gp_mode_data.SelectedRows[0].Index;
                    }
                }
                else
                {
                    if (dataGridView_Card_Data.SelectedRows != null
                        && dataGridView_Card_Data.SelectedRows.Count > 0)
                    {
                        selecte_index = dataGridView_Card_Data.SelectedRows[0].Index;
                    }
                }


                ppr.selected_record_row_index = selecte_index;
                ppr.ReadOnly_List_Series = false;

                // After OK the list is refilled and the same index is selected again, so the user
                // stays on the record they were editing.
                if (ppr.ShowDialog(this) == DialogResult.OK)
                {
                    Fill_Card_Data_List();

                    if (MyCard_StartPage_Option == StartPage_Option.ExcelMode ||
                        MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                    {
                        gridview_colomn_to_listview();
                        Select_Row_IN_Exl_Mode_Rite_List(selecte_index);
                    }
                    else
                    {
                        dataGridView_Card_Data.ClearSelection();
                        // The record count can shrink in the dialog. For example, index 7 is not
                        // re-selected if only 5 rows remain, and the grid is then left with no
                        // selection.
                        if (selecte_index < dataGridView_Card_Data.Rows.Count)
                        {
                            dataGridView_Card_Data.Rows[selecte_index].Selected = true;
                        }
                    }
                }
                else
                {
                    // On cancel the Excel table and the all-data grid are pointed back at
                    // ExcelBatching.MyExcel_Table.
                    mainobj.excel_data_table = ExcelBatching.MyExcel_Table;
                    mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;

                }
                ppr.Dispose();
                ppr = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        private void toolStripButton_Series_Data_Click(object sender, EventArgs e)
        {
          Open_View_All_Data_On_Card_Dlg(true);
        }

        private void dataGridView_Card_Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on column 1's content opens the dialog, and it does so without
            // refilling the list.
            if(e.ColumnIndex==1)
            Open_View_All_Data_On_Card_Dlg(false);
        }

        /// <summary>
        /// Sends the record at ROW_INDEX to the card. The side code passed is "F" when side 1 is
        /// active and "B" otherwise. Both panels, the binding table and the two data-source flags
        /// go to SET_ValueChanger together. After the values change, the card is repainted and the
        /// control menu list is rebuilt, so the menu matches the new values.
        /// </summary>
        public void Change_Value_On_Card_List_Selection(int ROW_INDEX)
        {
            try
            {
                string selected_case = "";
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    selected_case = "F";
                }
                else
                {
                    selected_case = "B";
                }
                My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2,
                    ROW_INDEX, mainobj.Binding_DataTable, USE_ExcelBinding, USE_Dataset, selected_case);

                // The properties panel is refreshed only when a control is selected, so it shows
                // the new record's values for that control. A row the program selects (again after
                // undo or redo, or while filling the list) records no step, so the redo stack is kept.
                if ((c != null))
                {
                    Right_Side_Properties.UPDATE_VALUES(c, !Same_Row_Reselect);
                }
                Repaint_card_canvas();
                Create_Control_Menu_List();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }




        /// <summary>
        /// Takes only the first selected row, and returns silently when there is no selection.
        /// Data_List_Sel_Change is set to true just before the card update and back to false after
        /// it.
        /// </summary>
        public void Template_and_Wizard_mode_Data_List_Selection()
        {
            try
            {
                if (dataGridView_Card_Data.SelectedRows == null) return;
                if (dataGridView_Card_Data.SelectedRows.Count == 0) return;
                Data_List_Sel_Change = true;
                int ROW_INDEX = dataGridView_Card_Data.SelectedRows[0].Index;
                Change_Value_On_Card_List_Selection(ROW_INDEX);
                Data_List_Sel_Change = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void dataGridView_Card_Data_SelectionChanged(object sender, EventArgs e)
        {
            // The last selected row index is recorded before the card is updated for the new row.
            Get_Last_Selected_Row_Index();

            Template_and_Wizard_mode_Data_List_Selection();
        }

      
        /// <summary>
        /// Clears, disposes and drops the shared batch table. After it is set to null, further
        /// calls do nothing, so any step can call this without checking first.
        /// </summary>
        public void Clear_All_Batch_Data_Table()
        {
            try
            {
                if (mainobj.All_Data_Batch_Table != null)
                {
                    mainobj.All_Data_Batch_Table.Clear();
                    mainobj.All_Data_Batch_Table.Dispose();
                    mainobj.All_Data_Batch_Table = null;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Hides the record grid and lets panel_rite size itself to what is left.
        /// Fill_Card_Data_List_In_Grid undoes both settings when the grid is needed again.
        /// </summary>
        public void Hide_Data_List()
        {
            try
            {
                dataGridView_Card_Data.Visible = false;
                panel_rite.AutoSize = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Entry point for refreshing the record list. SingleLiveMode returns before anything is
        /// touched. Excel and group modes clear the batch table; in those modes the grid fill later
        /// only refreshes the data-source flags and returns. A true LOAD_Right_Property stops the
        /// refresh before the worker is started.
        /// </summary>
        public void Fill_Card_Data_List()  // Time to pupulate full grid 
        {
            if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                return;
            }
            if (MyCard_StartPage_Option == StartPage_Option.ExcelMode ||
             MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
             MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                Clear_All_Batch_Data_Table();
            }

            if (mainobj.LOAD_Right_Property)
            {
                return;
            }
            Fill_Card_Data_List_Thread_Fun();
        }

        

        /// <summary>
        /// Starts the background fill unless a run is already in progress. RunWorkerAsync throws
        /// InvalidOperationException while the worker is busy, so the IsBusy check is needed.
        /// </summary>
        public void Fill_Card_Data_List_Thread_Fun() // Time to pupulate full grid 
        {

            if (backgroundWorker_Fill_Card_Data.IsBusy)
            {
                return;
            }
            Check_Dataset_OR_Excel_is_Used();
            backgroundWorker_Fill_Card_Data.RunWorkerAsync();
            


            // Any alert left from an earlier fill is disposed before a new one can be created.
            if (alert != null)
            {
                alert.Dispose();
            }
            alert = null;

            // The alert is shown only for long fills that will actually add rows. For example,
            // with Load_Modless_Show_On_Counter 50, export_count 200 and 0 rows in the grid, the
            // alert appears with a maximum of 200. If the grid already has 200 rows, no alert
            // appears.
            if (export_count > Load_Modless_Show_On_Counter &&
                export_count!=dataGridView_Card_Data.Rows.Count)
            {
                alert = new AlertForm();
                alert.buttonCancel.Visible = false;
                alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
                alert.progressBar_alert.Maximum = export_count;
                alert.Text = "Please wait....";
                alert.label1.Text = "Loading Data ...";
                // ShowDialog blocks here until RunWorkerCompleted closes the alert. The modal loop
                // keeps processing the worker's Invoke calls in the meantime.
                alert.ShowDialog();
            }
        }


        /// <summary>
        /// Fills dataGridView_Card_Data from a non-UI thread, so every control change goes through
        /// Invoke. Excel, group and single live modes return after the flag refresh. If the counts
        /// already match, no rows are added; only the current selection is re-applied.
        /// </summary>
        public void Fill_Card_Data_List_In_Grid() // Time to pupulate full grid 
        {

            try
            {
                this.Invoke(new MethodInvoker(()=> 
                {
                    Check_Dataset_OR_Excel_is_Used();
                }));



                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode ||
                    MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                    MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    return;
                }


                // A single record with no series or Excel source needs no list. For example,
                // export_count 1 with both flags false hides and empties the grid, while
                // export_count 1 with a dataset shows it.
                if ((export_count <= 1) && (USE_Dataset == false && USE_ExcelBinding == false))
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        Hide_Data_List();
                        dataGridView_Card_Data.Rows.Clear();
                    }));
                    return;
                }
                Clear_All_Batch_Data_Table();
                // Making the grid visible again reverses Hide_Data_List, and the card is refitted
                // because the space around it has changed.
                if (!dataGridView_Card_Data.Visible)
                {
                     this.Invoke(new MethodInvoker(() => 
                    {
                        dataGridView_Card_Data.Visible = true;
                        panel_rite.AutoSize = false;
                        mainobj.CALL_Card_FiT_To_Window();
                    }));
                }

                // Rows are added only when the grid and export_count disagree. For example, 200
                // records and 0 rows means 200 Invoke calls of Add_Next_Row with i running from 0
                // to 199.
                if (export_count != dataGridView_Card_Data.Rows.Count)
                {
                    Fill_Grid_Progress work_obj = new Fill_Grid_Progress
                    {
                        form = this,
                        tot_files = export_count,
                        t_counter = 0,
                        msg = "It may take a while, Please wait...",
                        counter_str = ""
                    };

                    this.Invoke(new MethodInvoker(work_obj.Show_Progress));



                    // The delegate is built once and reused. It is bound to work_obj1, whose i the
                    // loop updates in place, and Invoke waits for each call to finish before i
                    // changes.
                    MethodInvoker mi = null;
                    Fill_Grid_Row_Step work_obj1 = new Fill_Grid_Row_Step
                    {
                        progress = work_obj,
                        i = 0
                    };
                    for (work_obj1.i = 0; work_obj1.i < export_count; work_obj1.i++)
                    {
                        if (mi == null)
                        {
                            mi = new MethodInvoker(work_obj1.Add_Next_Row);
                        }
                        this.Invoke(mi);
                    }
                }
                else
                {
                    // With no row selected there is no selection to re-apply.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (dataGridView_Card_Data.SelectedRows.Count > 0)
                        {
                            int ROW_INDEX = dataGridView_Card_Data.SelectedRows[0].Index;
                            // Clearing and re-selecting the same row raises SelectionChanged, so
                            // the card values are sent again for that record. Same_Row_Reselect
                            // makes Change_Value_On_Card_List_Selection pass false to
                            // UPDATE_VALUES while this happens.
                            dataGridView_Card_Data.ClearSelection();
                            if (ROW_INDEX < dataGridView_Card_Data.Rows.Count)
                            {
                                Same_Row_Reselect = true;
                                dataGridView_Card_Data.Rows[ROW_INDEX].Selected = true;
                                Same_Row_Reselect = false;
                            }
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void backgroundWorker_Fill_Card_Data_DoWork(object sender, DoWorkEventArgs e)
        {
           
            // The alert is a window of the UI thread, so it is hidden there before the grid fill
            // starts marshalling rows back through Invoke.
            if (alert != null)
            {
                ThreadSafe(alert.Hide);
            }
            // The fill runs here on the worker thread. The alert opened by
            // Fill_Card_Data_List_Thread_Fun stays modal until RunWorkerCompleted.
            Fill_Card_Data_List_In_Grid(); 
        }

        private void backgroundWorker_Fill_Card_Data_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the form's thread. Closing the alert ends the ShowDialog call in
        /// Fill_Card_Data_List_Thread_Fun, so that method returns only after the fill is finished.
        /// </summary>
        private void backgroundWorker_Fill_Card_Data_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (alert != null)
            {
                alert.Close();
            }
        }

        /// <summary>
        /// Runs the same grid fill when it is driven by a WaitWindowEventArgs callback instead of
        /// the worker.
        /// </summary>
        private void popolate_Fill_Card_Data_List(object sender, WaitWindowEventArgs e)
        {
            Fill_Card_Data_List_In_Grid();
        }
        
        private void listBox_gp_mode_data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The group and Excel record list records the last selected index first, then passes the
        /// same sender and arguments on to listBox3_SelectedIndexChanged.
        /// </summary>
        private void listBox_gp_mode_data_SelectionChanged(object sender, EventArgs e)
        {
                Get_Last_Selected_Row_Index();
            listBox3_SelectedIndexChanged(sender, e);
        }

        private void splitContainer_List_And_Details_Ctrl_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void ribbonButton_IMG_PATH_Click(object sender, EventArgs e)
        {
        }
               
        /// <summary>
        /// Owner-draws each property tab with its text centred both ways in the tab rectangle. A
        /// page with a Tag is drawn in a 50-point font of the control's family, in the colour
        /// stored in the Tag. The Tag must hold a Color, because any other value fails the cast,
        /// and the exception is logged. Pages without a Tag use the event's font and fore colour.
        /// </summary>
        private void CardRHS_Properties_TabControl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                TabControl tabControl = (TabControl)sender;
                Graphics g = e.Graphics;
                TabPage tabPage = tabControl.TabPages[e.Index];
                Brush br;
                Rectangle tabRect = tabControl.GetTabRect(e.Index);

                e.DrawBackground();
                Font tabFont = e.Font;
                if (tabControl.TabPages[e.Index].Tag != null)
                {
                    tabFont = new Font(tabControl.Font.FontFamily, 50);
                    br = new SolidBrush((Color)tabControl.TabPages[e.Index].Tag);
                }
                else
                {
                    br = new SolidBrush(e.ForeColor);
                }

                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                g.DrawString(tabControl.TabPages[e.Index].Text, tabFont, br, tabRect, new StringFormat(stringFormat));
                br.Dispose();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Also sets checkBox_custom_size.Checked. When it is called from that box's CheckedChanged
        /// handler with the value the box already has, Checked does not change, so the handler is
        /// not raised again.
        /// </summary>
        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {
                card_nm_width.Enabled = enable_disable;
                card_nm_height.Enabled = enable_disable;
                card_btn_sizeprinter.Enabled = enable_disable;
                button_swap.Enabled = enable_disable;
                card_btn_apply.Enabled = enable_disable;
                checkBox_custom_size.Checked = enable_disable;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Ticking the box locks orientation, preset, category and size-list choices, saves the
        /// preset in Last_Preset, switches to PRESET.CUSTOM with index 2 selected in
        /// card_cb_preset, and applies the size. Unticking restores the saved preset, picks the
        /// horizontal or vertical preset from the radio buttons and re-applies the size list entry.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                button_swap.Visible = checkBox_custom_size.Checked;
                if (checkBox_custom_size.Checked)
                {
                    radioButton_HORZ.Enabled = false;
                    radioButton_VERT.Enabled = false;
                    card_cb_preset.Enabled = false;
                    card_cb_category.Enabled = false;
                    listBox1.Enabled = false;

                    Enable_Disable_size_width_height_ctrl(true);
                    Last_Preset = MyCard_Preset;
                    MyCard_Preset = PRESET.CUSTOM;
                    card_cb_preset.SelectedIndex = 2;
                    card_btn_apply_Click(sender, e);

                }
                else
                {

                    radioButton_HORZ.Enabled = true;
                    radioButton_VERT.Enabled = true;
                    card_cb_preset.Enabled = true;
                    card_cb_category.Enabled = true;
                    listBox1.Enabled = true;
                    Enable_Disable_size_width_height_ctrl(false);

                    // The size-list index is saved before the layout buttons are reset, so the
                    // same entry can be selected again afterwards.
                    last_size_list_sel = listBox1.SelectedIndex;
                    MyCard_Preset = Last_Preset;
                    if (radioButton_HORZ.Checked)
                    {
                        card_cb_preset.SelectedItem = PRESET.HORIZONTAL;
                    }
                    else
                    {
                        card_cb_preset.SelectedItem = PRESET.VERTICAL;
                    }



                    SET_LAYOUT_Radio_Btns(true);
                    // With no entry selected (-1), the first size in the list is used.
                    if (last_size_list_sel == -1)
                    {
                        last_size_list_sel = 0;
                    }
                    // Setting -1 first makes SelectedIndexChanged fire even when the saved index
                    // equals the current one. Without it, re-selecting the same index raises no
                    // event and the size would not be re-applied.
                    listBox1.SelectedIndex = -1;
                    listBox1.SelectedIndex = last_size_list_sel;
                    // Last_Preset is synced to the restored preset, so the next tick saves the
                    // current value.
                    Last_Preset = MyCard_Preset;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pictureBox_custom_help_Click(object sender, EventArgs e)
        {
            mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
        }

        /// <summary>
        /// Both sizes are read into locals before either control changes, so the second assignment
        /// still uses the original width. For example, 85.6 × 54 becomes 54 × 85.6, and the card is
        /// then re-applied. A value outside a NumericUpDown's Minimum–Maximum range throws
        /// ArgumentOutOfRangeException, which is logged.
        /// </summary>
        private void button_swap_Click(object sender, EventArgs e)
        {
            try
            {
                decimal w = card_nm_width.Value;
                decimal h = card_nm_height.Value;
                card_nm_width.Value = h;
                card_nm_height.Value = w;
                card_btn_apply_Click( sender,  e); 
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The handlers from here to button_Manage_Template_Click each pass their click, with the
        /// same sender and arguments, to another handler, so two buttons share one action.
        /// </summary>
        private void toolStripButton_mail_Click(object sender, EventArgs e)
        {
            toolStripButton7_Click(sender, e);
        }

        private void toolStripButton_fit_to_win_Click(object sender, EventArgs e)
        {
            toolStripButton43_Click(sender, e);
        }

        private void toolStripButton_actual_size_Click(object sender, EventArgs e)
        {
            toolStripButton17_Click(sender, e);
        }

        private void toolStripButton_zoom_in_Click(object sender, EventArgs e)
        {
            toolStripButton29_Click(sender, e);
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            toolStripComboBox3_Click_1(sender, e);
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripComboBox3_SelectedIndexChanged( sender,  e);
        }

        private void toolStripButton_zoom_out_Click(object sender, EventArgs e)
        {
            toolStripButton32_Click(sender, e);
        }

        private void toolStripButton_grid_Click(object sender, EventArgs e)
        {
            toolStripButton30_Click( sender,  e);
        }

        private void toolStripButton_manage_series_Click(object sender, EventArgs e)
        {
            toolStripButton40_Click(sender, e);
        }

        private void toolStripButton_import_wiz_Click(object sender, EventArgs e)
        {
            toolStripButton14_Click( sender,  e);
        }

        private void toolStripButton_create_series_Click(object sender, EventArgs e)
        {
            toolStripButton12_Click(sender, e);
        }

        private void toolStripButton_crop_tool_Click(object sender, EventArgs e)
        {
            toolStripButton41_Click(sender, e);
        }

        private void button_Manage_Template_Click(object sender, EventArgs e)
        {
            ribbonButton_Mng_UD_Temp_Click(sender, e);
        }

        /// <summary>
        /// Thin wrapper that runs the Excel-mode load sequence below.
        /// </summary>
        public void Load_And_Fill_Values_After_Excel_Mode(string New_OR_Open_Project)
        {
            Load_And_Fill_Values_After_Excel_Mode_Function(New_OR_Open_Project);
        }

        /// <summary>
        /// Rebuilds the editor after an Excel-mode project is created ("N") or opened (any other
        /// value). Steps in order: drop the batch table, rebind the all-data grid, attach events to
        /// both sides and all their controls, refresh the Excel bindings while loading_card is
        /// true, sync the entry tick boxes, fill the record list, select its first row, then save a
        /// first stage and fit the card.
        /// </summary>
        public void Load_And_Fill_Values_After_Excel_Mode_Function(string New_OR_Open_Project)
        {
            try
            {
                Clear_All_Batch_Data_Table();
                mainobj.dataGridView_All_Excel_Data.DataSource = mainobj.excel_data_table;
                // Events are attached to each side panel and to every control directly on it.
                // Controls nested inside those controls are not walked here.
                mainobj.Add_All_Events_in_MyCards(mainobj.canvas);
                mainobj.Add_All_Events_in_MyCards(mainobj.side2);

                foreach (Control item in mainobj.canvas.Controls)
                {
                    mainobj.Add_All_Events_in_MyCards(item);
                }

                foreach (Control item in mainobj.side2.Controls)
                {
                    mainobj.Add_All_Events_in_MyCards(item);
                }

                MyFunctions.ADD_HANDLER(mainobj.pb, mainobj.canvas);
                MyFunctions.ADD_HANDLER(mainobj.pb, mainobj.side2);

                // Updating the Excel Binding Before setting the values.

                mainobj.loading_card = true;

                // The column bindings on both sides are refreshed before any record values are
                // pushed, so the first record shown uses the current columns.
                mainobj.Update_Excel_Column_Binding_On_Panel(mainobj.canvas);
                mainobj.Update_Excel_Column_Binding_On_Panel(mainobj.side2);

                mainobj.column_selected_index();
                Check_Dataset_OR_Excel_is_Used();

                // The entry boxes' tick boxes show what the card shows, as opening a design in this
                // mode sets them (File_Extractor_FORM): a value reaches the card only while ticked.
                _LoadingRunning = true;
                foreach (Mypanel side in new Mypanel[] { canvas, side2 })
                {
                    // MyCard_Active_Side is switched to the side being walked before each tick-box
                    // lookup, and reset to Side_1 once both sides are done.
                    MyCard_Active_Side = side == canvas ? ACTIVE_SIDE.Side_1 : ACTIVE_SIDE.Side_2;
                    foreach (Control item in side.Controls)
                        if (item is OrientedTextLabel lbl)
                            Get_Check_Box_Of_Visitor_Mode(lbl.MyControl_IDname).Checked = lbl.MyControl_visible;
                }
                MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                _LoadingRunning = false;

                mainobj.Manage_Excel_Mode_Slider();
                mainobj.Show_Hide_Fill_Profile_Panel_Live_Mode(true);
                mainobj.Set_ruler_size_and_location(mainobj.canvas, new EventArgs());

                // For a new project, loading_card is lowered only for the first-stage save and the
                // fit, then raised again, because the record list below is filled while loading.
                if (New_OR_Open_Project == "N")
                {
                    // Open New Project
                    mainobj.loading_card = false;
                    Save_Card_First_Stage();
                    mainobj.CALL_Card_FiT_To_Window();
                    mainobj.loading_card = true;
                }
                // The record list is filled for an opened project as for a new one.
                _LoadingRunning = true;
                mainobj.gridview_colomn_to_listview_EXL_MODE();
                _LoadingRunning = false;


                mainobj.toolStripButton_Front_Side_Click(this, new EventArgs());
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                    || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // The first record is selected only when the list has rows; an empty Excel
                    // table leaves the card unchanged.
                    if (listBox_gp_mode_data.Rows.Count > 0)
                    {
                        _LoadingRunning = false;
                        Select_Row_IN_Exl_Mode_Rite_List(0);
                    }
                }
                mainobj.loading_card = false;

                mainobj.Add_Excel_In_Data_Source_Combo();

                // A new project writes the design log. An opened project instead saves its first
                // stage and refits here, after loading_card is false and the list is filled.
                if (New_OR_Open_Project == "N")
                {
                    mainobj.Save_DesignLog(false);
                }
                else
                {
                    Save_Card_First_Stage();
                    mainobj.CALL_Card_FiT_To_Window();
                }
                mainobj.Software_title_name();
                mainobj.undo_count_for_template_box = -1;
                mainobj.undo_count_for_template_box = 0;

                // The design panel is shown at the end, after the card has been fully rebuilt.
                if (!panel_card_design.Visible)
                {
                    panel_card_design.Visible = true;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void Load_Excel_Mode_Data_Screen_Threadd_Worker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void Load_Excel_Mode_Data_Screen_Threadd_Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void Load_Excel_Mode_Data_Screen_Threadd_Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// At most one drawing toolbar is visible. When the box is ticked, the vertical bar is used
        /// in the default start mode and in Wizard mode, and the horizontal bar in every other
        /// mode. When unticked, both are hidden.
        /// </summary>
        public void Drawing_toolbar_Horz_or_Vert()
        {
            try
            {
                if (cb_drwing_toolbar.Checked)
                {
                    if (MyCard_StartPage_Option == default(StartPage_Option) ||
                        MyCard_StartPage_Option== StartPage_Option.Wizard)
                    {
                        panel_drawing_toolbar_VERT.Visible = true;
                        panel_drawing_tool_bar.Visible = false;
                    }
                    else
                    {
                        panel_drawing_toolbar_VERT.Visible = false;
                        panel_drawing_tool_bar.Visible = true;
                    }
                }
                else
                {
                    panel_drawing_toolbar_VERT.Visible = false;
                    panel_drawing_tool_bar.Visible = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Puts an integer "Id" column first and numbers the existing rows from 1. For example, 3
        /// rows get Id 1, 2 and 3, and the string values are converted to int by the DataTable. The
        /// column is made read-only only after the loop, because writing to a read-only column
        /// throws. A table that already has an "Id" column makes Columns.Add throw
        /// DuplicateNameException, which is logged.
        /// </summary>
        public void Add_ID_Column_In_Starting(DataTable pass_table)
        {
            try
            {
                DataColumn column = new DataColumn("Id");
                column.AutoIncrement = true;
                column.AutoIncrementSeed = 1;
                column.AutoIncrementStep = 1;
                column.DataType = typeof(int);
                pass_table.Columns.Add(column);
               
                column.SetOrdinal(0);
                for (int i = 0; i < pass_table.Rows.Count; i++)
                {
                    pass_table.Rows[i][0] = (i+1).ToString();
                }
                column.ReadOnly = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Adds a column name to the four combo boxes of one kind: the series lists for "S", and
        /// the Excel lists for any other value. Each add is guarded by Contains, so repeated calls
        /// do not create duplicates. The string comparison is case-sensitive, so "Name" and "name"
        /// are both kept.
        /// </summary>
        public void Add_Col_str_In_All_Columns(string col_name, string series_or_excel)
        {
            try
            {
                if (series_or_excel == "S") // 'S' for Series
                {
                    if (!Text_cb_series.Items.Contains(col_name))
                    {
                        Text_cb_series.Items.Add(col_name);
                    }
                    if (!imageediting_cb_series.Items.Contains(col_name))
                    {
                        imageediting_cb_series.Items.Add(col_name);
                    }

                    if (!UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Contains(col_name))
                    {
                        UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Add(col_name);
                    }

                    if (!UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Contains(col_name))
                    {
                        UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Add(col_name);
                    }
                }
                else // 'E' for Excel
                {
                    if (!Text_cb_Excel_Col.Items.Contains(col_name))
                    {
                        Text_cb_Excel_Col.Items.Add(col_name);
                    }
                    if (!image_cb_excel_col.Items.Contains(col_name))
                    {
                        image_cb_excel_col.Items.Add(col_name);
                    }

                    if (!UC_colorwheel_text.UC_colorobj_text.Text_cb_Excel_Col.Items.Contains(col_name))
                    {
                        UC_colorwheel_text.UC_colorobj_text.Text_cb_Excel_Col.Items.Add(col_name);
                    }

                    if (!UC_colorwheel_pic.UC_colorobj_pic.image_cb_excel_col.Items.Contains(col_name))
                    {
                        UC_colorwheel_pic.UC_colorobj_pic.image_cb_excel_col.Items.Add(col_name);
                    }
                }
                
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void dataGridView_All_Excel_Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
 
        }

        private void dataGridView_Card_Data_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header row (RowIndex -1) are ignored, so only real
            // records open the dialog.
            if (e.RowIndex >= 0)
                Open_View_All_Data_On_Card_Dlg(false);
        }
        /// <summary>
        /// Front and back visitor-record buttons share the visitor-log handler.
        /// </summary>
        private void button_frnt_show_visitor_records_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        private void button_back_show_visitor_records_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        /// <summary>
        /// Toggles the switcher from its current visibility. The card is refitted only when
        /// VISITOR_SLIP_SEL is set.
        /// </summary>
        private void toolStripButton_EXPAND_TAB_Click(object sender, EventArgs e)
        {
            if (tabPageSwitcher1.Visible)
            {
                Tab_Page_Switcher_Show(false);
            }
            else
            {
                Tab_Page_Switcher_Show(true);
            }
            if (VISITOR_SLIP_SEL)
            {
                mainobj.CALL_Card_FiT_To_Window();
            }
        }

        private void tab_visitor_rcd_Click(object sender, EventArgs e)
        {
            Tab_Page_Switcher_Show(true);
        }

        #region "Tab_Page_SWITCHER"

        /// <summary>
        /// Each *_Tab_Click_N_Show method does nothing while the switcher is hidden. Otherwise it
        /// clicks a tab button and activates its page. The pages are paired as follows: templates
        /// with page 1, text with 2, images with 3, view with 4, symbol with 5 and batch with 6.
        /// </summary>
        public void Template_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_templates.PerformClick();
                    tabStripPage1.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Txt_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_textediting.PerformClick();
                    tabStripPage2.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Img_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_imgediting.PerformClick();
                    tabStripPage3.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Symbol_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_symbol.PerformClick();
                    tabStripPage5.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Batch_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_Batch.PerformClick();
                    tabStripPage6.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        public void View_Tab_Click_N_Show()
        {
            try
            {
                if (tabPageSwitcher1.Visible == true) //if switcher is visible then perform click and select the tab.
                {
                    tab_view.PerformClick();
                    tabStripPage4.Activate();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion


        /// <summary>
        /// The expand button always shows the action it will take next: "Collapse" with the
        /// collapse image while the switcher is visible, and "Expand" with the expand image while
        /// it is hidden.
        /// </summary>
        public void Tab_Page_Switcher_Show(bool value)
        {
            try
            {
                tabPageSwitcher1.Visible = value;
                if (value)
                {
                    toolStripButton_EXPAND_TAB.Text = "Collapse";
                    toolStripButton_EXPAND_TAB.Image = Project_ID_Card_Part1.Properties.Resources.collapse;

                }
                else
                {
                    toolStripButton_EXPAND_TAB.Text = "Expand";
                    toolStripButton_EXPAND_TAB.Image = Project_ID_Card_Part1.Properties.Resources.expand;
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
