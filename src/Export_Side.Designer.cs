namespace Project_ID_Card_Part1
{
    partial class Export_Side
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
            this.label_folder = new System.Windows.Forms.Label();
            this.textBox_folder = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_format = new System.Windows.Forms.Label();
            this.comboBox_format = new System.Windows.Forms.ComboBox();
            this.label_side = new System.Windows.Forms.Label();
            this.comboBox_side = new System.Windows.Forms.ComboBox();
            this.label_dpi = new System.Windows.Forms.Label();
            this.comboBox_dpi = new System.Windows.Forms.ComboBox();
            this.label_text = new System.Windows.Forms.Label();
            this.comboBox_text = new System.Windows.Forms.ComboBox();
            this.label_prefix = new System.Windows.Forms.Label();
            this.textBox_prefix = new System.Windows.Forms.TextBox();
            this.label_suffix = new System.Windows.Forms.Label();
            this.textBox_suffix = new System.Windows.Forms.TextBox();
            this.checkBox_export_excel = new System.Windows.Forms.CheckBox();
            this.checkBox_export_dataset = new System.Windows.Forms.CheckBox();
            this.groupBox_range = new System.Windows.Forms.GroupBox();
            this.radioButton_all = new System.Windows.Forms.RadioButton();
            this.radioButton_range = new System.Windows.Forms.RadioButton();
            this.numericUpDown_from = new System.Windows.Forms.NumericUpDown();
            this.label_to = new System.Windows.Forms.Label();
            this.numericUpDown_to = new System.Windows.Forms.NumericUpDown();
            this.label_records = new System.Windows.Forms.Label();
            this.label_name = new System.Windows.Forms.Label();
            this.comboBox_name = new System.Windows.Forms.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_range.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).BeginInit();
            this.SuspendLayout();
            // 
            // label_folder
            // 
            this.label_folder.AutoSize = true;
            this.label_folder.Location = new System.Drawing.Point(12, 15);
            this.label_folder.Text = "Folder:";
            this.label_folder.Name = "label_folder";
            // 
            // textBox_folder
            // 
            this.textBox_folder.Location = new System.Drawing.Point(110, 12);
            this.textBox_folder.Size = new System.Drawing.Size(300, 20);
            this.textBox_folder.Name = "textBox_folder";
            this.textBox_folder.TabIndex = 0;
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(416, 10);
            this.button_browse.Size = new System.Drawing.Size(30, 25);
            this.button_browse.Text = "...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Name = "button_browse";
            this.button_browse.TabIndex = 1;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // label_format
            // 
            this.label_format.AutoSize = true;
            this.label_format.Location = new System.Drawing.Point(12, 44);
            this.label_format.Text = "Image type:";
            this.label_format.Name = "label_format";
            // 
            // comboBox_format
            // 
            this.comboBox_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_format.Items.AddRange(new object[] { "JPEG", "GIF", "BMP", "PNG", "TIFF" });
            this.comboBox_format.Location = new System.Drawing.Point(110, 41);
            this.comboBox_format.Size = new System.Drawing.Size(120, 21);
            this.comboBox_format.Name = "comboBox_format";
            this.comboBox_format.TabIndex = 2;
            // 
            // label_side
            // 
            this.label_side.AutoSize = true;
            this.label_side.Location = new System.Drawing.Point(240, 44);
            this.label_side.Text = "Side:";
            this.label_side.Name = "label_side";
            // 
            // comboBox_side
            // 
            this.comboBox_side.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side.Location = new System.Drawing.Point(290, 41);
            this.comboBox_side.Size = new System.Drawing.Size(156, 21);
            this.comboBox_side.Name = "comboBox_side";
            this.comboBox_side.TabIndex = 3;
            // 
            // label_dpi
            // 
            this.label_dpi.AutoSize = true;
            this.label_dpi.Location = new System.Drawing.Point(12, 72);
            this.label_dpi.Text = "Resolution (dpi):";
            this.label_dpi.Name = "label_dpi";
            // 
            // comboBox_dpi
            // 
            this.comboBox_dpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dpi.Items.AddRange(new object[] { "96", "150", "200", "300", "600" });
            this.comboBox_dpi.Location = new System.Drawing.Point(110, 69);
            this.comboBox_dpi.Size = new System.Drawing.Size(120, 21);
            this.comboBox_dpi.Name = "comboBox_dpi";
            this.comboBox_dpi.TabIndex = 4;
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Location = new System.Drawing.Point(240, 72);
            this.label_text.Text = "Text:";
            this.label_text.Name = "label_text";
            // 
            // comboBox_text
            // 
            this.comboBox_text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_text.Items.AddRange(new object[] { "Smooth", "ClearType", "System default" });
            this.comboBox_text.Location = new System.Drawing.Point(290, 69);
            this.comboBox_text.Size = new System.Drawing.Size(156, 21);
            this.comboBox_text.Name = "comboBox_text";
            this.comboBox_text.TabIndex = 5;
            // 
            // label_prefix
            // 
            this.label_prefix.AutoSize = true;
            this.label_prefix.Location = new System.Drawing.Point(12, 100);
            this.label_prefix.Text = "File name prefix:";
            this.label_prefix.Name = "label_prefix";
            // 
            // textBox_prefix
            // 
            this.textBox_prefix.Location = new System.Drawing.Point(110, 97);
            this.textBox_prefix.Size = new System.Drawing.Size(120, 20);
            this.textBox_prefix.Name = "textBox_prefix";
            this.textBox_prefix.TabIndex = 6;
            // 
            // label_suffix
            // 
            this.label_suffix.AutoSize = true;
            this.label_suffix.Location = new System.Drawing.Point(240, 100);
            this.label_suffix.Text = "Suffix:";
            this.label_suffix.Name = "label_suffix";
            // 
            // textBox_suffix
            // 
            this.textBox_suffix.Location = new System.Drawing.Point(290, 97);
            this.textBox_suffix.Size = new System.Drawing.Size(156, 20);
            this.textBox_suffix.Name = "textBox_suffix";
            this.textBox_suffix.TabIndex = 7;
            // 
            // checkBox_export_excel
            // 
            this.checkBox_export_excel.AutoSize = true;
            this.checkBox_export_excel.Location = new System.Drawing.Point(12, 128);
            this.checkBox_export_excel.Text = "Export a card for each Excel row";
            this.checkBox_export_excel.UseVisualStyleBackColor = true;
            this.checkBox_export_excel.Name = "checkBox_export_excel";
            this.checkBox_export_excel.TabIndex = 8;
            this.checkBox_export_excel.CheckedChanged += new System.EventHandler(this.Batch_Changed);
            // 
            // checkBox_export_dataset
            // 
            this.checkBox_export_dataset.AutoSize = true;
            this.checkBox_export_dataset.Location = new System.Drawing.Point(240, 128);
            this.checkBox_export_dataset.Text = "A card for each data set record";
            this.checkBox_export_dataset.UseVisualStyleBackColor = true;
            this.checkBox_export_dataset.Name = "checkBox_export_dataset";
            this.checkBox_export_dataset.TabIndex = 9;
            this.checkBox_export_dataset.CheckedChanged += new System.EventHandler(this.Batch_Changed);
            // 
            // groupBox_range
            // 
            this.groupBox_range.Controls.Add(this.radioButton_all);
            this.groupBox_range.Controls.Add(this.radioButton_range);
            this.groupBox_range.Controls.Add(this.numericUpDown_from);
            this.groupBox_range.Controls.Add(this.label_to);
            this.groupBox_range.Controls.Add(this.numericUpDown_to);
            this.groupBox_range.Controls.Add(this.label_records);
            this.groupBox_range.Controls.Add(this.label_name);
            this.groupBox_range.Controls.Add(this.comboBox_name);
            this.groupBox_range.Location = new System.Drawing.Point(12, 152);
            this.groupBox_range.Size = new System.Drawing.Size(434, 100);
            this.groupBox_range.Text = "Records";
            this.groupBox_range.Name = "groupBox_range";
            // 
            // radioButton_all
            // 
            this.radioButton_all.AutoSize = true;
            this.radioButton_all.Location = new System.Drawing.Point(10, 22);
            this.radioButton_all.Text = "All";
            this.radioButton_all.UseVisualStyleBackColor = true;
            this.radioButton_all.Name = "radioButton_all";
            this.radioButton_all.TabIndex = 10;
            this.radioButton_all.CheckedChanged += new System.EventHandler(this.Batch_Changed);
            // 
            // radioButton_range
            // 
            this.radioButton_range.AutoSize = true;
            this.radioButton_range.Location = new System.Drawing.Point(60, 22);
            this.radioButton_range.Text = "From";
            this.radioButton_range.UseVisualStyleBackColor = true;
            this.radioButton_range.Name = "radioButton_range";
            this.radioButton_range.TabIndex = 11;
            this.radioButton_range.CheckedChanged += new System.EventHandler(this.Batch_Changed);
            // 
            // numericUpDown_from
            // 
            this.numericUpDown_from.Location = new System.Drawing.Point(116, 20);
            this.numericUpDown_from.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_from.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_from.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_from.Name = "numericUpDown_from";
            this.numericUpDown_from.TabIndex = 12;
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(182, 23);
            this.label_to.Text = "to";
            this.label_to.Name = "label_to";
            // 
            // numericUpDown_to
            // 
            this.numericUpDown_to.Location = new System.Drawing.Point(204, 20);
            this.numericUpDown_to.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_to.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_to.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_to.Name = "numericUpDown_to";
            this.numericUpDown_to.TabIndex = 13;
            // 
            // label_records
            // 
            this.label_records.AutoSize = true;
            this.label_records.Location = new System.Drawing.Point(270, 23);
            this.label_records.Text = "";
            this.label_records.Name = "label_records";
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(10, 60);
            this.label_name.Text = "File names:";
            this.label_name.Name = "label_name";
            // 
            // comboBox_name
            // 
            this.comboBox_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_name.Location = new System.Drawing.Point(90, 57);
            this.comboBox_name.Size = new System.Drawing.Size(334, 21);
            this.comboBox_name.Name = "comboBox_name";
            this.comboBox_name.TabIndex = 14;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(290, 262);
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            this.button_ok.TabIndex = 15;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(371, 262);
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.TabIndex = 16;
            // 
            // Export_Side
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(458, 299);
            this.Controls.Add(this.label_folder);
            this.Controls.Add(this.textBox_folder);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label_format);
            this.Controls.Add(this.comboBox_format);
            this.Controls.Add(this.label_side);
            this.Controls.Add(this.comboBox_side);
            this.Controls.Add(this.label_dpi);
            this.Controls.Add(this.comboBox_dpi);
            this.Controls.Add(this.label_text);
            this.Controls.Add(this.comboBox_text);
            this.Controls.Add(this.label_prefix);
            this.Controls.Add(this.textBox_prefix);
            this.Controls.Add(this.label_suffix);
            this.Controls.Add(this.textBox_suffix);
            this.Controls.Add(this.checkBox_export_excel);
            this.Controls.Add(this.checkBox_export_dataset);
            this.Controls.Add(this.groupBox_range);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export_Side";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.Export_Side_Load);
            this.groupBox_range.ResumeLayout(false);
            this.groupBox_range.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_folder;
        private System.Windows.Forms.TextBox textBox_folder;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Label label_format;
        private System.Windows.Forms.ComboBox comboBox_format;
        private System.Windows.Forms.Label label_side;
        private System.Windows.Forms.ComboBox comboBox_side;
        private System.Windows.Forms.Label label_dpi;
        private System.Windows.Forms.ComboBox comboBox_dpi;
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.ComboBox comboBox_text;
        private System.Windows.Forms.Label label_prefix;
        private System.Windows.Forms.TextBox textBox_prefix;
        private System.Windows.Forms.Label label_suffix;
        private System.Windows.Forms.TextBox textBox_suffix;
        public System.Windows.Forms.CheckBox checkBox_export_excel;
        public System.Windows.Forms.CheckBox checkBox_export_dataset;
        public System.Windows.Forms.GroupBox groupBox_range;
        private System.Windows.Forms.RadioButton radioButton_all;
        private System.Windows.Forms.RadioButton radioButton_range;
        private System.Windows.Forms.NumericUpDown numericUpDown_from;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.NumericUpDown numericUpDown_to;
        private System.Windows.Forms.Label label_records;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.ComboBox comboBox_name;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
