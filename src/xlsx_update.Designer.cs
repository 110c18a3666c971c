namespace Project_ID_Card_Part1
{
    partial class xlsx_update
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_excel_path = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_sheet = new System.Windows.Forms.Label();
            this.comboBox_sheet = new System.Windows.Forms.ComboBox();
            this.checkBox_header = new System.Windows.Forms.CheckBox();
            this.label_field_1 = new System.Windows.Forms.Label();
            this.comboBox_field_1 = new Barcode_Software.ComboBox();
            this.label_field_2 = new System.Windows.Forms.Label();
            this.comboBox_field_2 = new Barcode_Software.ComboBox();
            this.label_field_3 = new System.Windows.Forms.Label();
            this.comboBox_field_3 = new Barcode_Software.ComboBox();
            this.label_field_4 = new System.Windows.Forms.Label();
            this.comboBox_field_4 = new Barcode_Software.ComboBox();
            this.label_field_5 = new System.Windows.Forms.Label();
            this.comboBox_field_5 = new Barcode_Software.ComboBox();
            this.label_field_6 = new System.Windows.Forms.Label();
            this.comboBox_field_6 = new Barcode_Software.ComboBox();
            this.label_field_7 = new System.Windows.Forms.Label();
            this.comboBox_field_7 = new Barcode_Software.ComboBox();
            this.label_field_8 = new System.Windows.Forms.Label();
            this.comboBox_field_8 = new Barcode_Software.ComboBox();
            this.label_field_9 = new System.Windows.Forms.Label();
            this.comboBox_field_9 = new Barcode_Software.ComboBox();
            this.label_field_10 = new System.Windows.Forms.Label();
            this.comboBox_field_10 = new Barcode_Software.ComboBox();
            this.label_field_11 = new System.Windows.Forms.Label();
            this.comboBox_field_11 = new Barcode_Software.ComboBox();
            this.label_field_12 = new System.Windows.Forms.Label();
            this.comboBox_field_12 = new Barcode_Software.ComboBox();
            this.radioButton_Img_Path = new System.Windows.Forms.RadioButton();
            this.panel_img_list_option = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_excel_path
            // 
            this.textBox_excel_path.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_excel_path.Location = new System.Drawing.Point(12, 12);
            this.textBox_excel_path.Name = "textBox_excel_path";
            this.textBox_excel_path.Size = new System.Drawing.Size(546, 20);
            // 
            // button_browse
            // 
            this.button_browse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_browse.Location = new System.Drawing.Point(563, 10);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(85, 25);
            this.button_browse.Text = "Browse...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_sheet
            // 
            this.label_sheet.AutoSize = true;
            this.label_sheet.Location = new System.Drawing.Point(12, 45);
            this.label_sheet.Name = "label_sheet";
            this.label_sheet.Text = "Sheet :";
            // 
            // comboBox_sheet
            // 
            this.comboBox_sheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sheet.Location = new System.Drawing.Point(120, 42);
            this.comboBox_sheet.Name = "comboBox_sheet";
            this.comboBox_sheet.Size = new System.Drawing.Size(200, 21);
            this.comboBox_sheet.SelectedIndexChanged += new System.EventHandler(this.Use_Sheet);
            // 
            // checkBox_header
            // 
            this.checkBox_header.AutoSize = true;
            this.checkBox_header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_header.Checked = true;
            this.checkBox_header.Location = new System.Drawing.Point(335, 44);
            this.checkBox_header.Name = "checkBox_header";
            this.checkBox_header.Text = "First row holds the column names";
            this.checkBox_header.CheckedChanged += new System.EventHandler(this.Use_Sheet);
            // 
            // label_field_1
            // 
            this.label_field_1.AutoSize = true;
            this.label_field_1.Location = new System.Drawing.Point(12, 81);
            this.label_field_1.Name = "label_field_1";
            this.label_field_1.Text = "Name :";
            // 
            // comboBox_field_1
            // 
            this.comboBox_field_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_1.Location = new System.Drawing.Point(120, 78);
            this.comboBox_field_1.Name = "comboBox_field_1";
            this.comboBox_field_1.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_2
            // 
            this.label_field_2.AutoSize = true;
            this.label_field_2.Location = new System.Drawing.Point(12, 108);
            this.label_field_2.Name = "label_field_2";
            this.label_field_2.Text = "Position :";
            // 
            // comboBox_field_2
            // 
            this.comboBox_field_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_2.Location = new System.Drawing.Point(120, 105);
            this.comboBox_field_2.Name = "comboBox_field_2";
            this.comboBox_field_2.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_3
            // 
            this.label_field_3.AutoSize = true;
            this.label_field_3.Location = new System.Drawing.Point(12, 135);
            this.label_field_3.Name = "label_field_3";
            this.label_field_3.Text = "Company Name :";
            // 
            // comboBox_field_3
            // 
            this.comboBox_field_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_3.Location = new System.Drawing.Point(120, 132);
            this.comboBox_field_3.Name = "comboBox_field_3";
            this.comboBox_field_3.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_4
            // 
            this.label_field_4.AutoSize = true;
            this.label_field_4.Location = new System.Drawing.Point(12, 162);
            this.label_field_4.Name = "label_field_4";
            this.label_field_4.Text = "Slogan :";
            // 
            // comboBox_field_4
            // 
            this.comboBox_field_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_4.Location = new System.Drawing.Point(120, 159);
            this.comboBox_field_4.Name = "comboBox_field_4";
            this.comboBox_field_4.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_5
            // 
            this.label_field_5.AutoSize = true;
            this.label_field_5.Location = new System.Drawing.Point(12, 189);
            this.label_field_5.Name = "label_field_5";
            this.label_field_5.Text = "Address :";
            // 
            // comboBox_field_5
            // 
            this.comboBox_field_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_5.Location = new System.Drawing.Point(120, 186);
            this.comboBox_field_5.Name = "comboBox_field_5";
            this.comboBox_field_5.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_6
            // 
            this.label_field_6.AutoSize = true;
            this.label_field_6.Location = new System.Drawing.Point(12, 216);
            this.label_field_6.Name = "label_field_6";
            this.label_field_6.Text = "Phone No. :";
            // 
            // comboBox_field_6
            // 
            this.comboBox_field_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_6.Location = new System.Drawing.Point(120, 213);
            this.comboBox_field_6.Name = "comboBox_field_6";
            this.comboBox_field_6.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_7
            // 
            this.label_field_7.AutoSize = true;
            this.label_field_7.Location = new System.Drawing.Point(12, 243);
            this.label_field_7.Name = "label_field_7";
            this.label_field_7.Text = "Fax No. :";
            // 
            // comboBox_field_7
            // 
            this.comboBox_field_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_7.Location = new System.Drawing.Point(120, 240);
            this.comboBox_field_7.Name = "comboBox_field_7";
            this.comboBox_field_7.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_8
            // 
            this.label_field_8.AutoSize = true;
            this.label_field_8.Location = new System.Drawing.Point(12, 270);
            this.label_field_8.Name = "label_field_8";
            this.label_field_8.Text = "E-mail :";
            // 
            // comboBox_field_8
            // 
            this.comboBox_field_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_8.Location = new System.Drawing.Point(120, 267);
            this.comboBox_field_8.Name = "comboBox_field_8";
            this.comboBox_field_8.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_9
            // 
            this.label_field_9.AutoSize = true;
            this.label_field_9.Location = new System.Drawing.Point(12, 297);
            this.label_field_9.Name = "label_field_9";
            this.label_field_9.Text = "Website :";
            // 
            // comboBox_field_9
            // 
            this.comboBox_field_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_9.Location = new System.Drawing.Point(120, 294);
            this.comboBox_field_9.Name = "comboBox_field_9";
            this.comboBox_field_9.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_10
            // 
            this.label_field_10.AutoSize = true;
            this.label_field_10.Location = new System.Drawing.Point(12, 324);
            this.label_field_10.Name = "label_field_10";
            this.label_field_10.Text = "Unique ID :";
            // 
            // comboBox_field_10
            // 
            this.comboBox_field_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_10.Location = new System.Drawing.Point(120, 321);
            this.comboBox_field_10.Name = "comboBox_field_10";
            this.comboBox_field_10.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_11
            // 
            this.label_field_11.AutoSize = true;
            this.label_field_11.Location = new System.Drawing.Point(12, 351);
            this.label_field_11.Name = "label_field_11";
            this.label_field_11.Text = "Photo (front) :";
            // 
            // comboBox_field_11
            // 
            this.comboBox_field_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_11.Location = new System.Drawing.Point(120, 348);
            this.comboBox_field_11.Name = "comboBox_field_11";
            this.comboBox_field_11.Size = new System.Drawing.Size(200, 21);
            // 
            // label_field_12
            // 
            this.label_field_12.AutoSize = true;
            this.label_field_12.Location = new System.Drawing.Point(12, 378);
            this.label_field_12.Name = "label_field_12";
            this.label_field_12.Text = "Photo (back) :";
            // 
            // comboBox_field_12
            // 
            this.comboBox_field_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_field_12.Location = new System.Drawing.Point(120, 375);
            this.comboBox_field_12.Name = "comboBox_field_12";
            this.comboBox_field_12.Size = new System.Drawing.Size(200, 21);
            // 
            // radioButton_Img_Path
            // 
            this.radioButton_Img_Path.AutoSize = true;
            this.radioButton_Img_Path.Checked = true;
            this.radioButton_Img_Path.Location = new System.Drawing.Point(335, 78);
            this.radioButton_Img_Path.Name = "radioButton_Img_Path";
            this.radioButton_Img_Path.Text = "Photo paths from an Excel column";
            this.radioButton_Img_Path.CheckedChanged += new System.EventHandler(this.radioButton_Img_Path_CheckedChanged);
            // 
            // panel_img_list_option
            // 
            this.panel_img_list_option.Location = new System.Drawing.Point(335, 105);
            this.panel_img_list_option.Name = "panel_img_list_option";
            this.panel_img_list_option.Size = new System.Drawing.Size(310, 110);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_ok.Location = new System.Drawing.Point(492, 423);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(573, 423);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // xlsx_update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 460);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Excel Columns";
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(this.textBox_excel_path);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label_sheet);
            this.Controls.Add(this.comboBox_sheet);
            this.Controls.Add(this.checkBox_header);
            this.Controls.Add(this.label_field_1);
            this.Controls.Add(this.comboBox_field_1);
            this.Controls.Add(this.label_field_2);
            this.Controls.Add(this.comboBox_field_2);
            this.Controls.Add(this.label_field_3);
            this.Controls.Add(this.comboBox_field_3);
            this.Controls.Add(this.label_field_4);
            this.Controls.Add(this.comboBox_field_4);
            this.Controls.Add(this.label_field_5);
            this.Controls.Add(this.comboBox_field_5);
            this.Controls.Add(this.label_field_6);
            this.Controls.Add(this.comboBox_field_6);
            this.Controls.Add(this.label_field_7);
            this.Controls.Add(this.comboBox_field_7);
            this.Controls.Add(this.label_field_8);
            this.Controls.Add(this.comboBox_field_8);
            this.Controls.Add(this.label_field_9);
            this.Controls.Add(this.comboBox_field_9);
            this.Controls.Add(this.label_field_10);
            this.Controls.Add(this.comboBox_field_10);
            this.Controls.Add(this.label_field_11);
            this.Controls.Add(this.comboBox_field_11);
            this.Controls.Add(this.label_field_12);
            this.Controls.Add(this.comboBox_field_12);
            this.Controls.Add(this.radioButton_Img_Path);
            this.Controls.Add(this.panel_img_list_option);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Name = "xlsx_update";
            this.Load += new System.EventHandler(this.xlsx_update_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xlsx_update_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_excel_path;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Label label_sheet;
        private System.Windows.Forms.ComboBox comboBox_sheet;
        private System.Windows.Forms.CheckBox checkBox_header;
        private System.Windows.Forms.Label label_field_1;
        private Barcode_Software.ComboBox comboBox_field_1;
        private System.Windows.Forms.Label label_field_2;
        private Barcode_Software.ComboBox comboBox_field_2;
        private System.Windows.Forms.Label label_field_3;
        private Barcode_Software.ComboBox comboBox_field_3;
        private System.Windows.Forms.Label label_field_4;
        private Barcode_Software.ComboBox comboBox_field_4;
        private System.Windows.Forms.Label label_field_5;
        private Barcode_Software.ComboBox comboBox_field_5;
        private System.Windows.Forms.Label label_field_6;
        private Barcode_Software.ComboBox comboBox_field_6;
        private System.Windows.Forms.Label label_field_7;
        private Barcode_Software.ComboBox comboBox_field_7;
        private System.Windows.Forms.Label label_field_8;
        private Barcode_Software.ComboBox comboBox_field_8;
        private System.Windows.Forms.Label label_field_9;
        private Barcode_Software.ComboBox comboBox_field_9;
        private System.Windows.Forms.Label label_field_10;
        private Barcode_Software.ComboBox comboBox_field_10;
        private System.Windows.Forms.Label label_field_11;
        private Barcode_Software.ComboBox comboBox_field_11;
        private System.Windows.Forms.Label label_field_12;
        private Barcode_Software.ComboBox comboBox_field_12;
        public System.Windows.Forms.RadioButton radioButton_Img_Path;
        private System.Windows.Forms.Panel panel_img_list_option;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
