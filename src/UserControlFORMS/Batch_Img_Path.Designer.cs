using System;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms;
using System.IO;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using BarcodeLib;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Printing;
using ThoughtWorks.QRCode.Codec;
using System.Xml.Serialization;
using System.IO.Ports;
using System.Diagnostics.Eventing.Reader;
using Project_ID_Card_Part1.Properties;

namespace Project_ID_Card_Part1.UserControlFORMS
{
    public class Batch_Img_Path : UserControl
    {
        public string image_col_data_source = "";
        public static Batch_Img_Path UC_b_img;

        public string image_col_name = "";
        public bool show_ser_btn = false;
        public bool show_col_btn = false;
        public string call_from = "";
        public int max_line = 1;


        public ComboBox img_col_combo = null;

        public Batch_Img_Path()
        {
            this.InitializeComponent();
            UC_b_img = this;
        }

        private void Batch_Img_Path_Load(object sender, EventArgs e)
        {
            this.BackColor = Form1.mainobj.BackColor;
            if (call_from == "FUP" || call_from == "SUP")
            {
                this.radioButton_Browse_Image.Visible = false;
                this.radioButton_Use_Camera.Visible = false;
                this.radioButton_do_later.Visible = false;

                Size buttton_size = this.button_get_img_path_frm_folder.Size;
                button_get_img_path_frm_folder.Location = new Point((this.Width - buttton_size.Width) / 2, (this.Height - buttton_size.Height) / 2);
            }
            else
            {
                this.radioButton_Browse_Image.Visible = true;
                if (call_from == "XUP")
                {
                    this.radioButton_Use_Camera.Visible = false;
                    Size buttton_size = this.button_get_img_path_frm_folder.Size;

                    button_get_img_path_frm_folder.Location = new Point((this.Parent.Width + 10) / 2, this.button_get_img_path_frm_folder.Location.Y);

                }
                else
                {
                    this.radioButton_Use_Camera.Visible = true;

                }
            }

        }

        public void Unchk_Or_Chek_parent_img_list_radio(bool value)
        {
            try
            {
                if (call_from == "EXM")
                {
                    Excel_Mode.exl_mode_OBJ.radioButton_Img_Path.Checked = value;
                    Excel_Mode.exl_mode_OBJ.comboBox_Photo.Visible = value;

                }
                else if (call_from == "XUP")
                {
                    xlsx_update.xlsx_up_obj.radioButton_Img_Path.Checked = value;

                }
            }
            catch (Exception exx) { Form1.mainobj.Message_Box_Log(exx.Message); }
        }


        private String[] sFiles;


        #region "------------------ Select Function Radio button --------------------"
        private void radioButton_Browse_Image_CheckedChanged(object sender, EventArgs e)
        {
            this.button_get_img_path_frm_folder.Enabled = (this.radioButton_Browse_Image.Checked);
            if (this.radioButton_Browse_Image.Checked)
            {

                Unchk_Or_Chek_parent_img_list_radio(false);

            }
        }

        private void radioButton_Use_Camera_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Use_Camera.Checked)
            {
                Unchk_Or_Chek_parent_img_list_radio(false);

                this.button_get_img_path_frm_folder.Enabled = false;
                this.radioButton_Use_Camera.Checked = true;

            }
        }
        #endregion


        public bool Img_Col_Name_is_Empty()
        {
            bool empty = false;
            this.image_col_name = "";
            return empty;
        }


        private void button_get_img_path_frm_folder_Click(object sender, EventArgs e)
        {
            if (Img_Col_Name_is_Empty())
            {
                return;
            }
            Create_Img_Path cp = new Create_Img_Path();

            cp.column_name_Fun = this.image_col_name;
            cp.show_column_create_btn = this.show_col_btn;
            cp.show_series_create_btn = this.show_ser_btn;
            if (show_col_btn && ExcelBatching.MyExcel_Table != null)
            {
                cp.show_column_create_btn = true;
                cp.show_series_create_btn = false;

            }

            if (cp.ShowDialog() == DialogResult.OK)
            {
                if (img_col_combo != null)
                {
                    if (image_col_data_source == "E")
                    {
                        img_col_combo.SelectedIndex = (img_col_combo.Items.Count - 1);
                    }
                    else
                    {
                        string image_col_name = Path.GetFileNameWithoutExtension(Form1.mainobj.Import_Path);

                        img_col_combo.SelectedItem = image_col_name;
                    }
                    Unchk_Or_Chek_parent_img_list_radio(true);
                }
            }

        }

        public void Create_New_Column_Using_Img_Path_Array(string Import_Path, string col_Name, bool inc_dup_col)
        {
            try
            {
                string temp = col_Name;
                temp = temp.Trim();
                if (temp.Length == 0)
                {
                    string Img_Path = Import_Path;
                    string img_name_withoutext = System.IO.Path.GetFileNameWithoutExtension(Img_Path);
                }

                string write_col_name = "";
                if (call_from == "EXM")
                {

                    write_col_name = Excel_Mode.exl_mode_OBJ.ToDataSet(sFiles, temp, false, true, inc_dup_col);

                    if (write_col_name!="")
                        Excel_Mode.exl_mode_OBJ.Add_Col_str_In_All_Columns(write_col_name);
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = (ExcelBatching.MyExcel_Table);
                }
                else if (call_from == "XUP")
                {
                    write_col_name = ExcelBatching.ToDataSet(sFiles, temp, inc_dup_col);
                    if (write_col_name != "")
                        xlsx_update.xlsx_up_obj.Add_Col_str_In_All_Columns(write_col_name);
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = (ExcelBatching.MyExcel_Table);
                }
                else if (call_from == "FUP")
                {
                    write_col_name = ExcelBatching.ToDataSet(sFiles, temp, inc_dup_col);
                    if (write_col_name != "")
                        Project_ID_Card_Part1.Forms.User_Profile.User_Profile.fup.Add_Col_str_In_All_Columns(write_col_name);
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = (ExcelBatching.MyExcel_Table);
                }
                else if (call_from == "SUP")
                {
                    write_col_name = ExcelBatching.ToDataSet(sFiles, temp, inc_dup_col);
                    if (write_col_name != "")
                        ShowUserProfile.sup.Add_Col_str_In_All_Columns(write_col_name);
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = (ExcelBatching.MyExcel_Table);

                }
                if (write_col_name.Length > 0)
                {
                    if (this.img_col_combo != null)
                    {
                        this.img_col_combo.SelectedIndex = (this.img_col_combo.Items.Count - 1);
                    }
                }
                else
                {
                    if (this.img_col_combo != null)
                    {
                        this.img_col_combo.SelectedItem = temp;
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        public void Fill_Blank_Path_IN_Image_Col_Data()
        {
            try
            {
                #region "--------- Fill Avatar path in column--------"
                string lost_man_image_path = Form1.mainobj.blank_def_img_path;


                sFiles = new string[this.max_line];
                for (int i = 0; i < sFiles.Length; i++)
                {
                    sFiles[i] = lost_man_image_path;
                }
                #endregion
            }
            catch (Exception exx) { Form1.mainobj.Message_Box_Log(exx.Message); }
        }


        public void Use_Camera_Option_Later()
        {
            try
            {
                if (Img_Col_Name_is_Empty())
                {
                    return;
                }
                string image_temp_folder_path = Application.StartupPath + "\\Images_save_by_user";
                this.Fill_Blank_Path_IN_Image_Col_Data();
                this.image_col_name = Path.GetFileNameWithoutExtension(image_temp_folder_path);
                this.Create_New_Column_Using_Img_Path_Array(image_temp_folder_path, this.image_col_name, false);
            }
            catch (Exception exx) { Form1.mainobj.Message_Box_Log(exx.Message); }

        }



        private void Template_btn_Camera_Click(object sender, EventArgs e)
        {
            this.Use_Camera_Option_Later();
        }

        private void button_View_Xl_Data_Click(object sender, EventArgs e)
        {
        }

        private void radioButton_do_later_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_do_later.Checked)
            {
                Unchk_Or_Chek_parent_img_list_radio(false);
                if (img_col_combo != null)
                    img_col_combo.SelectedIndex = 0;
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Batch_Img_Path));
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_do_later = new System.Windows.Forms.RadioButton();
            this.button_View_Xl_Data = new System.Windows.Forms.Button();
            this.radioButton_Use_Camera = new System.Windows.Forms.RadioButton();
            this.radioButton_Browse_Image = new System.Windows.Forms.RadioButton();
            this.button_get_img_path_frm_folder = new System.Windows.Forms.Button();
            this.Template_btn_Camera = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.radioButton_do_later);
            this.panel1.Controls.Add(this.button_View_Xl_Data);
            this.panel1.Controls.Add(this.radioButton_Use_Camera);
            this.panel1.Controls.Add(this.radioButton_Browse_Image);
            this.panel1.Controls.Add(this.button_get_img_path_frm_folder);
            this.panel1.Controls.Add(this.Template_btn_Camera);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 97);
            this.panel1.TabIndex = 0;
            // 
            // radioButton_do_later
            // 
            this.radioButton_do_later.AutoSize = true;
            this.radioButton_do_later.Location = new System.Drawing.Point(2, 73);
            this.radioButton_do_later.Name = "radioButton_do_later";
            this.radioButton_do_later.Size = new System.Drawing.Size(96, 20);
            this.radioButton_do_later.TabIndex = 2;
            this.radioButton_do_later.TabStop = true;
            this.radioButton_do_later.Text = "Do it Later";
            this.radioButton_do_later.UseVisualStyleBackColor = true;
            this.radioButton_do_later.Visible = false;
            this.radioButton_do_later.CheckedChanged += new System.EventHandler(this.radioButton_do_later_CheckedChanged);
            // 
            // button_View_Xl_Data
            // 
            this.button_View_Xl_Data.Location = new System.Drawing.Point(197, 53);
            this.button_View_Xl_Data.Margin = new System.Windows.Forms.Padding(4);
            this.button_View_Xl_Data.Name = "button_View_Xl_Data";
            this.button_View_Xl_Data.Size = new System.Drawing.Size(101, 39);
            this.button_View_Xl_Data.TabIndex = 199;
            this.button_View_Xl_Data.Text = "View Excel Data";
            this.button_View_Xl_Data.UseVisualStyleBackColor = true;
            this.button_View_Xl_Data.Visible = false;
            this.button_View_Xl_Data.Click += new System.EventHandler(this.button_View_Xl_Data_Click);
            // 
            // radioButton_Use_Camera
            // 
            this.radioButton_Use_Camera.AutoSize = true;
            this.radioButton_Use_Camera.Location = new System.Drawing.Point(2, 53);
            this.radioButton_Use_Camera.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Use_Camera.Name = "radioButton_Use_Camera";
            this.radioButton_Use_Camera.Size = new System.Drawing.Size(282, 20);
            this.radioButton_Use_Camera.TabIndex = 1;
            this.radioButton_Use_Camera.Text = "Choose Manually or use Webcam Later";
            this.radioButton_Use_Camera.UseVisualStyleBackColor = true;
            this.radioButton_Use_Camera.CheckedChanged += new System.EventHandler(this.radioButton_Use_Camera_CheckedChanged);
            // 
            // radioButton_Browse_Image
            // 
            this.radioButton_Browse_Image.Checked = true;
            this.radioButton_Browse_Image.Location = new System.Drawing.Point(2, 2);
            this.radioButton_Browse_Image.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Browse_Image.Name = "radioButton_Browse_Image";
            this.radioButton_Browse_Image.Size = new System.Drawing.Size(150, 39);
            this.radioButton_Browse_Image.TabIndex = 0;
            this.radioButton_Browse_Image.TabStop = true;
            this.radioButton_Browse_Image.Text = "Browse Folder Containing Images";
            this.radioButton_Browse_Image.UseVisualStyleBackColor = true;
            this.radioButton_Browse_Image.CheckedChanged += new System.EventHandler(this.radioButton_Browse_Image_CheckedChanged);
            // 
            // button_get_img_path_frm_folder
            // 
            this.button_get_img_path_frm_folder.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.button_get_img_path_frm_folder.Image = Project_ID_Card_Part1.Properties.Resources.browse;
            this.button_get_img_path_frm_folder.Location = new System.Drawing.Point(151, 2);
            this.button_get_img_path_frm_folder.Margin = new System.Windows.Forms.Padding(4);
            this.button_get_img_path_frm_folder.Name = "button_get_img_path_frm_folder";
            this.button_get_img_path_frm_folder.Size = new System.Drawing.Size(150, 44);
            this.button_get_img_path_frm_folder.TabIndex = 1;
            this.button_get_img_path_frm_folder.Text = "Load Image Options";
            this.button_get_img_path_frm_folder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_get_img_path_frm_folder.UseVisualStyleBackColor = true;
            this.button_get_img_path_frm_folder.Click += new System.EventHandler(this.button_get_img_path_frm_folder_Click);
            // 
            // Template_btn_Camera
            // 
            this.Template_btn_Camera.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Template_btn_Camera.Image = ((System.Drawing.Image)(resources.GetObject("Template_btn_Camera.Image")));
            this.Template_btn_Camera.Location = new System.Drawing.Point(105, 58);
            this.Template_btn_Camera.Margin = new System.Windows.Forms.Padding(4);
            this.Template_btn_Camera.Name = "Template_btn_Camera";
            this.Template_btn_Camera.Size = new System.Drawing.Size(52, 34);
            this.Template_btn_Camera.TabIndex = 194;
            this.Template_btn_Camera.Text = "Use Camera ";
            this.Template_btn_Camera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Template_btn_Camera.UseVisualStyleBackColor = true;
            this.Template_btn_Camera.Visible = false;
            this.Template_btn_Camera.Click += new System.EventHandler(this.Template_btn_Camera_Click);
            // 
            // Batch_Img_Path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "Batch_Img_Path";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(307, 99);
            this.Load += new System.EventHandler(this.Batch_Img_Path_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton radioButton_Use_Camera;
        public System.Windows.Forms.RadioButton radioButton_Browse_Image;
        private System.Windows.Forms.Button button_get_img_path_frm_folder;
        private System.Windows.Forms.Button Template_btn_Camera;
        private System.Windows.Forms.Button button_View_Xl_Data;
        public System.Windows.Forms.RadioButton radioButton_do_later;
    }
}
