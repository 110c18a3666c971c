/*
 * Part of Form1 that routes a photo control's new image path into whatever data source that
 * control is bound to, and writes the custom image column out as a series file with one line per
 * row. It also holds a scroll handler for the background panel, checks used around Excel loading,
 * and toolbar and menu handlers that add preset shape controls. The image routing reads and writes
 * shared form state: LAST_SEL_ROW_INDEX, excel_cbvalue_11, ser_cbvalue_11, the ExcelBatching
 * tables and the grid. Most methods catch their own exceptions and pass the message to
 * mainobj.Message_Box_Log instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using ThoughtWorks.QRCode.Codec;
using Project_ID_Card_Part1.Properties;
using System.Diagnostics;
using System.Resources;
using System.Linq.Expressions;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Id creatin visal

        /// <summary>
        /// Picks one of three paths from the control's binding: no binding, a dataset series file,
        /// or an Excel column. A dataset binding only counts if its file exists under
        /// StartupPath\DataSet. new_val is written at LAST_SEL_ROW_INDEX. old_manual_path is used
        /// only when a new custom image column is created.
        /// </summary>
        public void Check_image_Column_Than_Create_For_Temp_Wiz(T_PicBox Control_Photo,string new_val,string old_manual_path)
        {
            try
            {
                string tem_img_name = Control_Photo.MyControl_IDname;

                bool tem_excel_col_name = Control_Photo.ExcelBinding;
                int tem_excel_col_Ind = Control_Photo.ExcelBinding_ColumnIndex;
                bool tem_ser_path_name = Control_Photo.DataSet;
                string tem_ser_dataset_path = Control_Photo.Dataset_Address;
                string a = Application.StartupPath + "\\" + "DataSet" + "\\" + tem_ser_dataset_path;
                // A missing series file is treated as no dataset binding, so the control can drop
                // into the unbound branch below.
                if (!File.Exists(a))
                {
                    tem_ser_path_name = false;
                }
                
                
                // In Template or Wizard mode (checked on this form's option or on mainobj's)
                // nothing is changed unless the data grid is visible and has more than one row.
                if ((MyCard_StartPage_Option == StartPage_Option.Template) || (mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard))
                { if (!this.dataGridView_Card_Data.Visible) { return; } if (this.dataGridView_Card_Data.Rows.Count <= 1) {return;} }


                // excel_cbvalue_11 = -1 means no Excel column, and ser_cbvalue_11 holds the
                // dataset path or "". For example, ExcelBinding true with column index 3 gives
                // excel_cbvalue_11 = 3 and ser_cbvalue_11 = "".
                if (!tem_excel_col_name) { excel_cbvalue_11 = -1;
                if (tem_ser_path_name) { ser_cbvalue_11 = tem_ser_dataset_path; }
                else { ser_cbvalue_11 = ""; }
                }
                else { excel_cbvalue_11 = tem_excel_col_Ind; ser_cbvalue_11 = "";  }

                if ((tem_excel_col_name == false && tem_ser_path_name == false))
                {

                    // Only the control named "Fup_Photo", and only in Template or Wizard mode,
                    // gets a new binding to the custom image column. Other unbound controls are
                    // left as they are.
                    if ((tem_img_name == "Fup_Photo") && ((MyCard_StartPage_Option == StartPage_Option.Template) || (mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)))
                    {
                        Control_Photo.DataSet = true;
                        Control_Photo.Dataset_Address = Cus_Img_col_name;
                        ser_cbvalue_11 = Cus_Img_col_name;
                        // The custom image table is set up with export_count before any cell of it
                        // is written below.
                        ExcelBatching.Assign_Image_Table_Custom_Col(export_count);
                        // When the selected row is not the first, row 0 keeps the earlier manual
                        // image: its path if that file still exists, otherwise "". If the selected
                        // row is 0, only the next write runs, and it puts new_val in row 0.
                        if (LAST_SEL_ROW_INDEX > 0)
                        {
                            if (File.Exists(old_manual_path)) { ExcelBatching.Set_Custom_Img_Column_Value(0, 0, old_manual_path); }
                            else { ExcelBatching.Set_Custom_Img_Column_Value(0, 0, ""); } }
                        ExcelBatching.Set_Custom_Img_Column_Value(LAST_SEL_ROW_INDEX, 0, new_val);
                        // Same folder as the existence check above, so on the next call this
                        // control is seen as dataset-bound.
                        String ser_path = Application.StartupPath + "\\DataSet\\" + Cus_Img_col_name;
                        // Steps run in order: write the series file from the custom table,
                        // register the dataset in the binding table, clear the batch tables, then
                        // recheck which sources are used.
                        Create_Series_With_CUS_IMG_Data(ser_path);
                        BindingDataTable.Add_DataSet_in_Binding_Table(Cus_Img_col_name, Binding_DataTable);
                        Clear_All_Batch_Data_Table();
                        Check_Dataset_OR_Excel_is_Used();
                    }
                }
                else if (tem_ser_path_name == true)
                {

                    // When the bound dataset is the custom image column itself, the in-memory
                    // custom table is updated along with the grid. Any other dataset only has its
                    // grid value set.
                    if (tem_ser_dataset_path == Cus_Img_col_name)
                    {
                        ExcelBatching.Set_Custom_Img_Column_Value(LAST_SEL_ROW_INDEX, 0, new_val);
                        Set_Grid_SERIES_Data_Value(LAST_SEL_ROW_INDEX, Cus_Img_col_name, new_val);
                    }
                    else
                    {
                        Set_Grid_SERIES_Data_Value(LAST_SEL_ROW_INDEX, tem_ser_dataset_path, new_val);
                    }


                }
                else if (tem_excel_col_name == true)
                { Set_Data_Grid_Excel_Data_Value(LAST_SEL_ROW_INDEX, tem_excel_col_Ind, new_val, false); }
            }
            catch (Exception s1) { mainobj.Message_Box_Log(s1.Message); }
        }
        




        /// <summary>
        /// Rewrites ser_path from the first column of ExcelBatching.Image_Data_Cus, one line per
        /// row. It returns true only when the whole write finishes. A null table returns false
        /// without touching the file.
        /// </summary>
        public bool Create_Series_With_CUS_IMG_Data(string ser_path)
        {
            bool t_out = false;
            try
            {
                if (ExcelBatching.Image_Data_Cus == null) { return t_out; }

                // Any existing file is deleted first, so the new file holds only this run's rows.
                if (File.Exists(ser_path)) { mainobj.Delete_File(ser_path); }

                FileStream fs2 = File.Create(ser_path); // creates the series file at the given path
                StreamWriter m_streamWriter = new StreamWriter(fs2);

                int count = mainobj.export_count;
                // mainobj.export_count sets how many lines are written. Only when it is 0 is the
                // table's row count used; for example, 0 with a 5-row table gives 5 lines.
                if (count == 0) { count = ExcelBatching.Image_Data_Cus.Rows.Count; }

                string tem_dat="";
                for (int j = 0; j < count; j++)
                {
                    // Each row has its own try, so a failing row (such as an index past the
                    // table's rows) is logged, WriteLine("\n") adds blank line breaks in its
                    // place, and the loop goes on to count.
                    try
                    {
                        // A DataRow returns DBNull for an empty cell, which passes this check; its
                        // ToString is "", so it still becomes an empty line.
                        if (ExcelBatching.Image_Data_Cus.Rows[j][0] != null)
                        {
                            tem_dat = ExcelBatching.Image_Data_Cus.Rows[j][0].ToString();

                        }
                        else { tem_dat = "";  }

                        m_streamWriter.WriteLine(tem_dat);
                    }
                    catch (Exception s12) { mainobj.Message_Box_Log(s12.Message); m_streamWriter.WriteLine("\n"); }

                }
                // Closing the writer flushes the buffered lines before the file stream is closed.
                m_streamWriter.Close(); m_streamWriter.Dispose(); fs2.Close(); fs2.Dispose();

                t_out = true;
            }
            catch (Exception s11)
            { mainobj.Message_Box_Log(s11.Message);}
            return t_out;
        }


            #region diffwizard
        /// <summary>
        /// Replaces the panel's own scroll step with one LargeChange per event, in the direction of
        /// the scroll.
        /// </summary>
        private void flowLayoutPanel_backgrond_Scroll(object sender, ScrollEventArgs se)
        {
            try
            {
                if (se.NewValue == se.OldValue) return;
                int incVal = flowLayoutPanel_backgrond.VerticalScroll.LargeChange;
                if (se.NewValue > se.OldValue)
                {
                    int newVal = flowLayoutPanel_backgrond.VerticalScroll.Value + incVal;
                    // A step that would pass Maximum is skipped, not clamped. For example, Value
                    // 200, LargeChange 100 and Maximum 250 give 300, so Value stays 200.
                    if (newVal <= flowLayoutPanel_backgrond.VerticalScroll.Maximum)
                        flowLayoutPanel_backgrond.VerticalScroll.Value = newVal;
                    flowLayoutPanel_backgrond.PerformLayout();
                }
                else
                {
                    int newVal = flowLayoutPanel_backgrond.VerticalScroll.Value - incVal;
                    // Scrolling up is skipped in the same way when the step would go below 0.
                    if (newVal >= 0)
                        flowLayoutPanel_backgrond.VerticalScroll.Value = newVal;
                    flowLayoutPanel_backgrond.PerformLayout();

                }
            }
            catch (Exception t) { Form1.mainobj.Message_Box_Log(t.Message); }
        }


        #endregion
         
            #region helpmenu
        private void toolStripMenuItem_share_IT_Click(object sender, EventArgs e)
        {
            Open_Get_It_Free();
        }
        #endregion

         #region excel data chekign
        
        /// <summary>
        /// Kills every process named "Excel" whose main window title is empty; the two checks
        /// together cover both a zero and a non-zero window handle. Excel processes that show a
        /// window title are left running.
        /// </summary>
        public void Kiil_Excel_Fil_In_Task_Manager()
        {
            try
            {
                Process[] procsKILL = Process.GetProcessesByName("Excel");
                int procLengthKILL = procsKILL.Length;
                for (int i = 0; i < procLengthKILL; i++)
                {
                    // Each process has its own try, so one failed Kill is logged and the loop goes
                    // on to the rest.
                    try
                    {
                        if ((procsKILL[i].MainWindowHandle == IntPtr.Zero) && (procsKILL[i].MainWindowTitle == "")) { procsKILL[i].Kill(); }
                        if ((procsKILL[i].MainWindowHandle != IntPtr.Zero) && (procsKILL[i].MainWindowTitle == "")) { procsKILL[i].Kill(); }
                    }
                    catch (Exception s1) { mainobj.Message_Box_Log(s1.Message); }
                }

            }
            catch (Exception s2) { mainobj.Message_Box_Log(s2.Message); }
        }

        #region opnenxsl

        /// <summary>
        /// Returns false only when the workbook reports zero rows or zero columns for sheet_index,
        /// or when an exception is thrown. A null Obj skips the checks and returns true.
        /// </summary>
        public bool Check_Excel_Data_using_Office_EXE(VkExcel Obj, int sheet_index)
        {
            bool t_out = false;
            try
            {
                if (Obj != null)
                {
                    int tot_rows_using_excel_app = Obj.GET_EXL_ROW_Count(sheet_index);
                    int tot_col_using_excel_app = Obj.GET_NO_Columns(sheet_index);
                    if ((tot_rows_using_excel_app == 0) || (tot_col_using_excel_app == 0))
                    {
                        Form1.mainobj.Message_Box_Log("Row - col not fetched");
                        t_out = false;
                        return t_out;
                    }

                }
            }
            catch (Exception s1) { Form1.mainobj.Message_Box_Log(s1.Message); return false; }
            t_out = true;
            return t_out ;


        }
        #endregion
        /// <summary>
        /// When InError_Case is false, Obj's row and column counts for sheet_index must both be
        /// non-zero. When it is true, only Excel_Data must be non-null. Excel_Data is passed by ref
        /// but is not assigned here.
        /// </summary>
        public bool Check_Excel_Data_Loaded(VkExcel Obj, int sheet_index, ref DataSet Excel_Data , bool InError_Case)
        {
            bool t_out = false;
            try
            {

                if (InError_Case == false)
                {
                    int tot_rows_using_excel_app = Obj.GET_EXL_ROW_Count(sheet_index);
                    int tot_col_using_excel_app = Obj.GET_NO_Columns(sheet_index);
                    if ((tot_rows_using_excel_app == 0) || (tot_col_using_excel_app == 0))
                    {
                        Form1.mainobj.Message_Box_Log("Row - col not fetched");
                        t_out = false;
                        return t_out;
                    }
                }
                else if (Excel_Data == null) { t_out = false; return t_out; }
            }
            catch (Exception s1) { Form1.mainobj.Message_Box_Log(s1.Message); return false; }
            t_out = true;
            return t_out;

        }

        /// <summary>
        /// Opens the file read-only and closes it at once. It returns true only when the open
        /// throws and the message contains "already opened" or "used by another". Any other
        /// failure, such as a missing file, is logged and returns false.
        /// </summary>
        public bool Check_File_Is_Opened_Or_In_Use(string File_path)
        {
            bool t_out = false;
            FileStream stream = null;
           
            try
            {
                stream = File.Open(File_path, FileMode.Open, FileAccess.Read);
                if (stream != null) { stream.Close(); }
            }
            catch (Exception s1)
            {
                mainobj.Message_Box_Log(s1.Message);
            if (s1.Message .Contains("already opened") || s1.Message .Contains ("used by another")){  t_out = true; }  }
          return t_out ;

        }

        #endregion



            #region Desingshape
        /// <summary>
        /// Each shape handler adds a 45x45 TranspControl at (100,100). Its style string picks the
        /// shape, and its fill and back colors have alpha 1, so they are almost fully transparent.
        /// The name comes from get_shape_name_and_Update_Shape_Counter(style), so style must be set
        /// first. After Control_Adder the shape's own counter is increased, and if Selected_Control
        /// is set it is reselected through pb. This one adds style "R_Rect" with corner radius 30.
        /// </summary>
        private void DTool_Round_rect_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl genx = new TranspControl.TranspControl();
            genx.Location = new Point(100, 100);
            genx.Size = new System.Drawing.Size(45, 45);
            genx.style = "R_Rect"; genx.Corner_radius = 30;
            genx.Opacity = 100;
            genx.Name = get_shape_name_and_Update_Shape_Counter(genx.style);
            genx.Border_Size_Ellips = 1;
            genx.Trans_Border = true;
            genx.Fillpaterrn = TranspControl.Fillstyle.None;
            genx.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            genx.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            genx.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(genx, true, true);
            _round_rect_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        /// <summary>
        /// Same preset as the rounded rectangle, with style "diamnd", no corner radius, and
        /// _diamond_Counter increased.
        /// </summary>
        private void DTool_Diamond_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen1 = new TranspControl.TranspControl();
            gen1.Location = new Point(100, 100);
            gen1.Size = new System.Drawing.Size(45, 45);
            gen1.style = "diamnd"; 
            gen1.Opacity = 100;
            gen1.Name = get_shape_name_and_Update_Shape_Counter(gen1.style);
            gen1.Border_Size_Ellips = 1;
            gen1.Trans_Border = true;
            gen1.Fillpaterrn = TranspControl.Fillstyle.None;
            gen1.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen1.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen1.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen1, true, true);
            _diamond_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        /// <summary>
        /// Adds a "poly1" shape and increases _poly_star_Counter. The polygon1 menu item calls this
        /// handler.
        /// </summary>
        private void DTool_cus_star_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen4 = new TranspControl.TranspControl();
            gen4.Location = new Point(100, 100);
            gen4.Size = new System.Drawing.Size(45, 45);
            gen4.style = "poly1"; 
            gen4.Opacity = 100;
            gen4.Name = get_shape_name_and_Update_Shape_Counter(gen4.style);
            gen4.Border_Size_Ellips = 1;
            gen4.Trans_Border = true;
            gen4.Fillpaterrn = TranspControl.Fillstyle.None;
            gen4.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen4.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen4.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen4, true, true);
            _poly_star_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        /// <summary>
        /// Adds a "poly2" shape and increases _polygon_Counter. The polygon2 menu item calls this
        /// handler.
        /// </summary>
        private void DTool_polygon_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen5 = new TranspControl.TranspControl();
            gen5.Location = new Point(100, 100);
            gen5.Size = new System.Drawing.Size(45, 45);
            gen5.style = "poly2"; 
            gen5.Opacity = 100;
            gen5.Name = get_shape_name_and_Update_Shape_Counter(gen5.style);
            gen5.Border_Size_Ellips = 1;
            gen5.Trans_Border = true;
            gen5.Fillpaterrn = TranspControl.Fillstyle.None;
            gen5.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen5.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen5.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen5, true, true);
            _polygon_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        /// <summary>
        /// Adds a "pie" shape and increases _poly_pie_Counter.
        /// </summary>
        private void DTool_pie_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen8 = new TranspControl.TranspControl();
            gen8.Location = new Point(100, 100);
            gen8.Size = new System.Drawing.Size(45, 45);
            gen8.style = "pie"; 
            gen8.Opacity = 100;
            gen8.Name = get_shape_name_and_Update_Shape_Counter(gen8.style);
            gen8.Border_Size_Ellips = 1;
            gen8.Trans_Border = true;
            gen8.Fillpaterrn = TranspControl.Fillstyle.None;
            gen8.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen8.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen8.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen8, true, true);
            _poly_pie_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        /// <summary>
        /// Adds a "curv" shape and increases _C_Curve_Counter.
        /// </summary>
        private void DTool_Closed_Curve_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen9 = new TranspControl.TranspControl();
            gen9.Location = new Point(100, 100);
            gen9.Size = new System.Drawing.Size(45, 45);
            gen9.style = "curv"; 
            gen9.Opacity = 100;
            gen9.Name = get_shape_name_and_Update_Shape_Counter(gen9.style);
            gen9.Border_Size_Ellips = 1;
            gen9.Trans_Border = true;
            gen9.Fillpaterrn = TranspControl.Fillstyle.None;
            gen9.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen9.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen9.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen9, true, true);
            _C_Curve_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }
        #endregion

        #region _______blurmethod
        /// <summary>
        /// Selected_Option_Clr ends as SystemColors.GradientInactiveCaption; the menu strip color
        /// set first is replaced at once.
        /// </summary>
        private void Set_Sel_Option_Back_Color()
        {
            Selected_Option_Clr = this.menuStrip1.BackColor;
            Selected_Option_Clr = SystemColors.GradientInactiveCaption;
        }
        #endregion
        #region shapemenu
        /// <summary>
        /// The shape menu items forward to the matching toolbar handlers and pass sender and e
        /// through unchanged.
        /// </summary>
        private void rectangleToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DTool_tsbtn_rectangle_Click(sender, e);
        }

        private void ellipsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DTool_tsbtn_ovel_Click(sender, e);
        }

        private void triangleToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DTool_tsbtn_tringle_Click(sender, e);
        }

        private void starToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DTool_tsbtn_star_Click(sender, e);

        }

        private void roundedRectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DTool_Round_rect_Click(sender, e);
        }

        private void diamondToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_Diamond_Click(sender, e);
        }

        private void closedCurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_Closed_Curve_Click(sender, e);
        }

        /// <summary>
        /// polygon1 maps to the "poly1" handler, polygon2 to "poly2", and polygon3 to "poly3".
        /// </summary>
        private void polygon1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_cus_star_Click(sender, e);
        }

        private void polygon2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_polygon_Click(sender, e);
        }

        private void polygon3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_polygon_3_d_star_Click(sender, e);
        }

        /// <summary>
        /// Adds a "poly3" shape and increases _poly_double_star_Counter. Apart from that it follows
        /// the same preset as the other shape handlers.
        /// </summary>
        private void DTool_polygon_3_d_star_Click(object sender, EventArgs e)
        {
            TranspControl.TranspControl gen6 = new TranspControl.TranspControl();
            gen6.Location = new Point(100, 100);
            gen6.Size = new System.Drawing.Size(45, 45);
            gen6.style = "poly3"; 
            gen6.Opacity = 100;
            gen6.Name = get_shape_name_and_Update_Shape_Counter(gen6.style);
            gen6.Border_Size_Ellips = 1;
            gen6.Trans_Border = true;
            gen6.Fillpaterrn = TranspControl.Fillstyle.None;
            gen6.FillColor1 = System.Drawing.Color.FromArgb(1, Color.Black);
            gen6.BackColor = System.Drawing.Color.FromArgb(1, Color.White);
            gen6.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            Control_Adder(gen6, true, true);
            _poly_double_star_Counter++;
            if ((Selected_Control != null))
            {
                c = Selected_Control;
                this.pb.SelectControl(c, e);
            }
        }

        private void pieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_pie_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// When disposing, the form's components container is disposed before the base Form cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion

    
}
