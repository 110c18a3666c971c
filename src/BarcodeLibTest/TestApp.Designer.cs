namespace BarcodeLibTest
{
    partial class TestApp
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
            this.label_value = new System.Windows.Forms.Label();
            this.textBox_value = new System.Windows.Forms.TextBox();
            this.radioButton_linear = new System.Windows.Forms.RadioButton();
            this.radioButton_2d = new System.Windows.Forms.RadioButton();
            this.groupBox_linear = new System.Windows.Forms.GroupBox();
            this.label_type = new System.Windows.Forms.Label();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.label_width = new System.Windows.Forms.Label();
            this.numericUpDown_width = new System.Windows.Forms.NumericUpDown();
            this.label_height = new System.Windows.Forms.Label();
            this.numericUpDown_height = new System.Windows.Forms.NumericUpDown();
            this.checkBox_label = new System.Windows.Forms.CheckBox();
            this.label_align = new System.Windows.Forms.Label();
            this.comboBox_align = new System.Windows.Forms.ComboBox();
            this.label_label_pos = new System.Windows.Forms.Label();
            this.comboBox_label_pos = new System.Windows.Forms.ComboBox();
            this.groupBox_2d = new System.Windows.Forms.GroupBox();
            this.comboBox_2d = new System.Windows.Forms.ComboBox();
            this.label_encode_mode = new System.Windows.Forms.Label();
            this.comboBox_encode_mode = new System.Windows.Forms.ComboBox();
            this.label_error_corr = new System.Windows.Forms.Label();
            this.comboBox_error_corr = new System.Windows.Forms.ComboBox();
            this.label_qr_scale = new System.Windows.Forms.Label();
            this.numericUpDown_qr_scale = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_qr_version = new System.Windows.Forms.NumericUpDown();
            this.label_scheme = new System.Windows.Forms.Label();
            this.comboBox_scheme = new System.Windows.Forms.ComboBox();
            this.label_symbol_size = new System.Windows.Forms.Label();
            this.comboBox_symbol_size = new System.Windows.Forms.ComboBox();
            this.numericUpDown_module_size = new System.Windows.Forms.NumericUpDown();
            this.button_fore = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.checkBox_transparent = new System.Windows.Forms.CheckBox();
            this.label_flip = new System.Windows.Forms.Label();
            this.comboBox_flip = new System.Windows.Forms.ComboBox();
            this.checkBox_dataset = new System.Windows.Forms.CheckBox();
            this.comboBox_dataset = new Barcode_Software.ComboBox();
            this.pictureBox_preview = new System.Windows.Forms.PictureBox();
            this.button_preview = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox_linear.SuspendLayout();
            this.groupBox_2d.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_qr_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_qr_version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_module_size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).BeginInit();
            this.SuspendLayout();
            // 
            // label_value
            // 
            this.label_value.AutoSize = true;
            this.label_value.Location = new System.Drawing.Point(12, 15);
            this.label_value.Text = "Value:";
            this.label_value.Name = "label_value";
            // 
            // textBox_value
            // 
            this.textBox_value.Location = new System.Drawing.Point(70, 12);
            this.textBox_value.Size = new System.Drawing.Size(474, 20);
            this.textBox_value.Name = "textBox_value";
            this.textBox_value.TabIndex = 0;
            // 
            // radioButton_linear
            // 
            this.radioButton_linear.AutoSize = true;
            this.radioButton_linear.Location = new System.Drawing.Point(12, 42);
            this.radioButton_linear.Text = "Linear barcode";
            this.radioButton_linear.UseVisualStyleBackColor = true;
            this.radioButton_linear.Name = "radioButton_linear";
            this.radioButton_linear.TabIndex = 1;
            this.radioButton_linear.CheckedChanged += new System.EventHandler(this.radioButton_linear_CheckedChanged);
            // 
            // radioButton_2d
            // 
            this.radioButton_2d.AutoSize = true;
            this.radioButton_2d.Location = new System.Drawing.Point(284, 42);
            this.radioButton_2d.Text = "2D code";
            this.radioButton_2d.UseVisualStyleBackColor = true;
            this.radioButton_2d.Name = "radioButton_2d";
            this.radioButton_2d.TabIndex = 2;
            // 
            // groupBox_linear
            // 
            this.groupBox_linear.Controls.Add(this.label_type);
            this.groupBox_linear.Controls.Add(this.comboBox_type);
            this.groupBox_linear.Controls.Add(this.label_width);
            this.groupBox_linear.Controls.Add(this.numericUpDown_width);
            this.groupBox_linear.Controls.Add(this.label_height);
            this.groupBox_linear.Controls.Add(this.numericUpDown_height);
            this.groupBox_linear.Controls.Add(this.checkBox_label);
            this.groupBox_linear.Controls.Add(this.label_align);
            this.groupBox_linear.Controls.Add(this.comboBox_align);
            this.groupBox_linear.Controls.Add(this.label_label_pos);
            this.groupBox_linear.Controls.Add(this.comboBox_label_pos);
            this.groupBox_linear.Location = new System.Drawing.Point(12, 68);
            this.groupBox_linear.Size = new System.Drawing.Size(260, 196);
            this.groupBox_linear.Text = "Linear barcode";
            this.groupBox_linear.Name = "groupBox_linear";
            // 
            // label_type
            // 
            this.label_type.AutoSize = true;
            this.label_type.Location = new System.Drawing.Point(8, 24);
            this.label_type.Text = "Type:";
            this.label_type.Name = "label_type";
            // 
            // comboBox_type
            // 
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.Location = new System.Drawing.Point(100, 21);
            this.comboBox_type.Size = new System.Drawing.Size(150, 21);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.TabIndex = 3;
            // 
            // label_width
            // 
            this.label_width.AutoSize = true;
            this.label_width.Location = new System.Drawing.Point(8, 52);
            this.label_width.Text = "Width (pixels):";
            this.label_width.Name = "label_width";
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.Location = new System.Drawing.Point(100, 50);
            this.numericUpDown_width.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_width.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDown_width.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.TabIndex = 4;
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Location = new System.Drawing.Point(8, 80);
            this.label_height.Text = "Height (pixels):";
            this.label_height.Name = "label_height";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.Location = new System.Drawing.Point(100, 78);
            this.numericUpDown_height.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_height.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDown_height.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.TabIndex = 5;
            // 
            // checkBox_label
            // 
            this.checkBox_label.AutoSize = true;
            this.checkBox_label.Location = new System.Drawing.Point(11, 106);
            this.checkBox_label.Text = "Show the value under or over the bars";
            this.checkBox_label.UseVisualStyleBackColor = true;
            this.checkBox_label.Name = "checkBox_label";
            this.checkBox_label.TabIndex = 6;
            // 
            // label_align
            // 
            this.label_align.AutoSize = true;
            this.label_align.Location = new System.Drawing.Point(8, 136);
            this.label_align.Text = "Alignment:";
            this.label_align.Name = "label_align";
            // 
            // comboBox_align
            // 
            this.comboBox_align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_align.Location = new System.Drawing.Point(100, 133);
            this.comboBox_align.Size = new System.Drawing.Size(150, 21);
            this.comboBox_align.Name = "comboBox_align";
            this.comboBox_align.TabIndex = 7;
            // 
            // label_label_pos
            // 
            this.label_label_pos.AutoSize = true;
            this.label_label_pos.Location = new System.Drawing.Point(8, 164);
            this.label_label_pos.Text = "Label position:";
            this.label_label_pos.Name = "label_label_pos";
            // 
            // comboBox_label_pos
            // 
            this.comboBox_label_pos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_label_pos.Location = new System.Drawing.Point(100, 161);
            this.comboBox_label_pos.Size = new System.Drawing.Size(150, 21);
            this.comboBox_label_pos.Name = "comboBox_label_pos";
            this.comboBox_label_pos.TabIndex = 8;
            // 
            // groupBox_2d
            // 
            this.groupBox_2d.Controls.Add(this.comboBox_2d);
            this.groupBox_2d.Controls.Add(this.label_encode_mode);
            this.groupBox_2d.Controls.Add(this.comboBox_encode_mode);
            this.groupBox_2d.Controls.Add(this.label_error_corr);
            this.groupBox_2d.Controls.Add(this.comboBox_error_corr);
            this.groupBox_2d.Controls.Add(this.label_qr_scale);
            this.groupBox_2d.Controls.Add(this.numericUpDown_qr_scale);
            this.groupBox_2d.Controls.Add(this.numericUpDown_qr_version);
            this.groupBox_2d.Controls.Add(this.label_scheme);
            this.groupBox_2d.Controls.Add(this.comboBox_scheme);
            this.groupBox_2d.Controls.Add(this.label_symbol_size);
            this.groupBox_2d.Controls.Add(this.comboBox_symbol_size);
            this.groupBox_2d.Controls.Add(this.numericUpDown_module_size);
            this.groupBox_2d.Location = new System.Drawing.Point(284, 68);
            this.groupBox_2d.Size = new System.Drawing.Size(260, 196);
            this.groupBox_2d.Text = "2D code";
            this.groupBox_2d.Name = "groupBox_2d";
            // 
            // comboBox_2d
            // 
            this.comboBox_2d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_2d.Items.AddRange(new object[] { "QR Code", "Data Matrix" });
            this.comboBox_2d.Location = new System.Drawing.Point(8, 21);
            this.comboBox_2d.Size = new System.Drawing.Size(244, 21);
            this.comboBox_2d.Name = "comboBox_2d";
            this.comboBox_2d.TabIndex = 9;
            // 
            // label_encode_mode
            // 
            this.label_encode_mode.AutoSize = true;
            this.label_encode_mode.Location = new System.Drawing.Point(8, 52);
            this.label_encode_mode.Text = "QR mode:";
            this.label_encode_mode.Name = "label_encode_mode";
            // 
            // comboBox_encode_mode
            // 
            this.comboBox_encode_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_encode_mode.Location = new System.Drawing.Point(120, 49);
            this.comboBox_encode_mode.Size = new System.Drawing.Size(132, 21);
            this.comboBox_encode_mode.Name = "comboBox_encode_mode";
            this.comboBox_encode_mode.TabIndex = 10;
            // 
            // label_error_corr
            // 
            this.label_error_corr.AutoSize = true;
            this.label_error_corr.Location = new System.Drawing.Point(8, 80);
            this.label_error_corr.Text = "QR error level:";
            this.label_error_corr.Name = "label_error_corr";
            // 
            // comboBox_error_corr
            // 
            this.comboBox_error_corr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_error_corr.Location = new System.Drawing.Point(120, 77);
            this.comboBox_error_corr.Size = new System.Drawing.Size(132, 21);
            this.comboBox_error_corr.Name = "comboBox_error_corr";
            this.comboBox_error_corr.TabIndex = 11;
            // 
            // label_qr_scale
            // 
            this.label_qr_scale.AutoSize = true;
            this.label_qr_scale.Location = new System.Drawing.Point(8, 108);
            this.label_qr_scale.Text = "QR scale / version:";
            this.label_qr_scale.Name = "label_qr_scale";
            // 
            // numericUpDown_qr_scale
            // 
            this.numericUpDown_qr_scale.Location = new System.Drawing.Point(120, 106);
            this.numericUpDown_qr_scale.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_qr_scale.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numericUpDown_qr_scale.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_qr_scale.Name = "numericUpDown_qr_scale";
            this.numericUpDown_qr_scale.TabIndex = 12;
            // 
            // numericUpDown_qr_version
            // 
            this.numericUpDown_qr_version.Location = new System.Drawing.Point(192, 106);
            this.numericUpDown_qr_version.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_qr_version.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numericUpDown_qr_version.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_qr_version.Name = "numericUpDown_qr_version";
            this.numericUpDown_qr_version.TabIndex = 13;
            // 
            // label_scheme
            // 
            this.label_scheme.AutoSize = true;
            this.label_scheme.Location = new System.Drawing.Point(8, 136);
            this.label_scheme.Text = "DM scheme:";
            this.label_scheme.Name = "label_scheme";
            // 
            // comboBox_scheme
            // 
            this.comboBox_scheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_scheme.Location = new System.Drawing.Point(120, 133);
            this.comboBox_scheme.Size = new System.Drawing.Size(132, 21);
            this.comboBox_scheme.Name = "comboBox_scheme";
            this.comboBox_scheme.TabIndex = 14;
            // 
            // label_symbol_size
            // 
            this.label_symbol_size.AutoSize = true;
            this.label_symbol_size.Location = new System.Drawing.Point(8, 164);
            this.label_symbol_size.Text = "DM size / module:";
            this.label_symbol_size.Name = "label_symbol_size";
            // 
            // comboBox_symbol_size
            // 
            this.comboBox_symbol_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_symbol_size.Location = new System.Drawing.Point(120, 161);
            this.comboBox_symbol_size.Size = new System.Drawing.Size(80, 21);
            this.comboBox_symbol_size.Name = "comboBox_symbol_size";
            this.comboBox_symbol_size.TabIndex = 15;
            // 
            // numericUpDown_module_size
            // 
            this.numericUpDown_module_size.Location = new System.Drawing.Point(208, 161);
            this.numericUpDown_module_size.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_module_size.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numericUpDown_module_size.Size = new System.Drawing.Size(44, 20);
            this.numericUpDown_module_size.Name = "numericUpDown_module_size";
            this.numericUpDown_module_size.TabIndex = 16;
            // 
            // button_fore
            // 
            this.button_fore.Location = new System.Drawing.Point(12, 272);
            this.button_fore.Size = new System.Drawing.Size(100, 25);
            this.button_fore.Text = "Bar Colour...";
            this.button_fore.UseVisualStyleBackColor = true;
            this.button_fore.Name = "button_fore";
            this.button_fore.TabIndex = 17;
            this.button_fore.Click += new System.EventHandler(this.button_fore_Click);
            // 
            // button_back
            // 
            this.button_back.Location = new System.Drawing.Point(118, 272);
            this.button_back.Size = new System.Drawing.Size(100, 25);
            this.button_back.Text = "Back Colour...";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Name = "button_back";
            this.button_back.TabIndex = 18;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // checkBox_transparent
            // 
            this.checkBox_transparent.AutoSize = true;
            this.checkBox_transparent.Location = new System.Drawing.Point(230, 277);
            this.checkBox_transparent.Text = "Transparent background";
            this.checkBox_transparent.UseVisualStyleBackColor = true;
            this.checkBox_transparent.Name = "checkBox_transparent";
            this.checkBox_transparent.TabIndex = 19;
            // 
            // label_flip
            // 
            this.label_flip.AutoSize = true;
            this.label_flip.Location = new System.Drawing.Point(398, 278);
            this.label_flip.Text = "Flip:";
            this.label_flip.Name = "label_flip";
            // 
            // comboBox_flip
            // 
            this.comboBox_flip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_flip.Location = new System.Drawing.Point(434, 274);
            this.comboBox_flip.Size = new System.Drawing.Size(110, 21);
            this.comboBox_flip.Name = "comboBox_flip";
            this.comboBox_flip.TabIndex = 20;
            // 
            // checkBox_dataset
            // 
            this.checkBox_dataset.AutoSize = true;
            this.checkBox_dataset.Location = new System.Drawing.Point(12, 309);
            this.checkBox_dataset.Text = "Take the value from the data set:";
            this.checkBox_dataset.UseVisualStyleBackColor = true;
            this.checkBox_dataset.Name = "checkBox_dataset";
            this.checkBox_dataset.TabIndex = 21;
            // 
            // comboBox_dataset
            // 
            this.comboBox_dataset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dataset.Location = new System.Drawing.Point(230, 306);
            this.comboBox_dataset.Size = new System.Drawing.Size(314, 21);
            this.comboBox_dataset.Name = "comboBox_dataset";
            this.comboBox_dataset.TabIndex = 22;
            // 
            // pictureBox_preview
            // 
            this.pictureBox_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_preview.Location = new System.Drawing.Point(12, 340);
            this.pictureBox_preview.Size = new System.Drawing.Size(420, 118);
            this.pictureBox_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_preview.TabStop = false;
            this.pictureBox_preview.Name = "pictureBox_preview";
            // 
            // button_preview
            // 
            this.button_preview.Location = new System.Drawing.Point(444, 340);
            this.button_preview.Size = new System.Drawing.Size(100, 25);
            this.button_preview.Text = "Preview";
            this.button_preview.UseVisualStyleBackColor = true;
            this.button_preview.Name = "button_preview";
            this.button_preview.TabIndex = 23;
            this.button_preview.Click += new System.EventHandler(this.button_preview_Click);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(444, 401);
            this.button_ok.Size = new System.Drawing.Size(100, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Name = "button_ok";
            this.button_ok.TabIndex = 24;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(444, 433);
            this.button_cancel.Size = new System.Drawing.Size(100, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.TabIndex = 25;
            // 
            // TestApp
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(556, 470);
            this.Controls.Add(this.label_value);
            this.Controls.Add(this.textBox_value);
            this.Controls.Add(this.radioButton_linear);
            this.Controls.Add(this.radioButton_2d);
            this.Controls.Add(this.groupBox_linear);
            this.Controls.Add(this.groupBox_2d);
            this.Controls.Add(this.button_fore);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.checkBox_transparent);
            this.Controls.Add(this.label_flip);
            this.Controls.Add(this.comboBox_flip);
            this.Controls.Add(this.checkBox_dataset);
            this.Controls.Add(this.comboBox_dataset);
            this.Controls.Add(this.pictureBox_preview);
            this.Controls.Add(this.button_preview);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestApp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barcode Properties";
            this.groupBox_linear.ResumeLayout(false);
            this.groupBox_linear.PerformLayout();
            this.groupBox_2d.ResumeLayout(false);
            this.groupBox_2d.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_qr_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_qr_version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_module_size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_value;
        private System.Windows.Forms.TextBox textBox_value;
        private System.Windows.Forms.RadioButton radioButton_linear;
        private System.Windows.Forms.RadioButton radioButton_2d;
        private System.Windows.Forms.GroupBox groupBox_linear;
        private System.Windows.Forms.Label label_type;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.Label label_width;
        private System.Windows.Forms.NumericUpDown numericUpDown_width;
        private System.Windows.Forms.Label label_height;
        private System.Windows.Forms.NumericUpDown numericUpDown_height;
        private System.Windows.Forms.CheckBox checkBox_label;
        private System.Windows.Forms.Label label_align;
        private System.Windows.Forms.ComboBox comboBox_align;
        private System.Windows.Forms.Label label_label_pos;
        private System.Windows.Forms.ComboBox comboBox_label_pos;
        private System.Windows.Forms.GroupBox groupBox_2d;
        private System.Windows.Forms.ComboBox comboBox_2d;
        private System.Windows.Forms.Label label_encode_mode;
        private System.Windows.Forms.ComboBox comboBox_encode_mode;
        private System.Windows.Forms.Label label_error_corr;
        private System.Windows.Forms.ComboBox comboBox_error_corr;
        private System.Windows.Forms.Label label_qr_scale;
        private System.Windows.Forms.NumericUpDown numericUpDown_qr_scale;
        private System.Windows.Forms.NumericUpDown numericUpDown_qr_version;
        private System.Windows.Forms.Label label_scheme;
        private System.Windows.Forms.ComboBox comboBox_scheme;
        private System.Windows.Forms.Label label_symbol_size;
        private System.Windows.Forms.ComboBox comboBox_symbol_size;
        private System.Windows.Forms.NumericUpDown numericUpDown_module_size;
        private System.Windows.Forms.Button button_fore;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.CheckBox checkBox_transparent;
        private System.Windows.Forms.Label label_flip;
        private System.Windows.Forms.ComboBox comboBox_flip;
        private System.Windows.Forms.CheckBox checkBox_dataset;
        private Barcode_Software.ComboBox comboBox_dataset;
        private System.Windows.Forms.PictureBox pictureBox_preview;
        private System.Windows.Forms.Button button_preview;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
