namespace Project_ID_Card_Part1
{
    partial class Line_propertie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button_color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_width = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_transparency = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_style = new Barcode_Software.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_start_cap = new Barcode_Software.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_end_cap = new Barcode_Software.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_orientation = new Barcode_Software.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_transparency)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Line color :";
            this.button_color.Location = new System.Drawing.Point(120, 12);
            this.button_color.Name = "button_color";
            this.button_color.Size = new System.Drawing.Size(150, 23);
            this.button_color.UseVisualStyleBackColor = false;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Text = "Width :";
            this.numericUpDown_width.Location = new System.Drawing.Point(120, 42);
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_width.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_width.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Text = "Transparency :";
            this.numericUpDown_transparency.Location = new System.Drawing.Point(120, 72);
            this.numericUpDown_transparency.Name = "numericUpDown_transparency";
            this.numericUpDown_transparency.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_transparency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_transparency.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 106);
            this.label4.Name = "label4";
            this.label4.Text = "Dash style :";
            this.comboBox_style.Location = new System.Drawing.Point(120, 102);
            this.comboBox_style.Name = "comboBox_style";
            this.comboBox_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_style.Size = new System.Drawing.Size(150, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 136);
            this.label5.Name = "label5";
            this.label5.Text = "Start cap :";
            this.comboBox_start_cap.Location = new System.Drawing.Point(120, 132);
            this.comboBox_start_cap.Name = "comboBox_start_cap";
            this.comboBox_start_cap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_cap.Size = new System.Drawing.Size(150, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 166);
            this.label6.Name = "label6";
            this.label6.Text = "End cap :";
            this.comboBox_end_cap.Location = new System.Drawing.Point(120, 162);
            this.comboBox_end_cap.Name = "comboBox_end_cap";
            this.comboBox_end_cap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_end_cap.Size = new System.Drawing.Size(150, 21);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 196);
            this.label7.Name = "label7";
            this.label7.Text = "Orientation :";
            this.comboBox_orientation.Location = new System.Drawing.Point(120, 192);
            this.comboBox_orientation.Name = "comboBox_orientation";
            this.comboBox_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_orientation.Size = new System.Drawing.Size(150, 21);
            this.button_ok.Location = new System.Drawing.Point(122, 230);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(203, 230);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(290, 267);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_color);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_width);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_transparency);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox_style);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox_start_cap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox_end_cap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox_orientation);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Line_propertie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Line Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_transparency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_width;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_transparency;
        private System.Windows.Forms.Label label4;
        private Barcode_Software.ComboBox comboBox_style;
        private System.Windows.Forms.Label label5;
        private Barcode_Software.ComboBox comboBox_start_cap;
        private System.Windows.Forms.Label label6;
        private Barcode_Software.ComboBox comboBox_end_cap;
        private System.Windows.Forms.Label label7;
        private Barcode_Software.ComboBox comboBox_orientation;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
