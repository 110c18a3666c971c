namespace Project_ID_Card_Part1
{
    partial class Control_properties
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
            this.checkBox_border = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_border_color = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_border_width = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_border_style = new Barcode_Software.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_fill = new Barcode_Software.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_color1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button_color2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_hatch = new Barcode_Software.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_opacity = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown_angle = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_corner = new System.Windows.Forms.NumericUpDown();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_corner)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Border :";
            this.checkBox_border.Location = new System.Drawing.Point(120, 12);
            this.checkBox_border.Name = "checkBox_border";
            this.checkBox_border.AutoSize = true;
            this.checkBox_border.Text = "Show border";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Text = "Border color :";
            this.button_border_color.Location = new System.Drawing.Point(120, 42);
            this.button_border_color.Name = "button_border_color";
            this.button_border_color.Size = new System.Drawing.Size(150, 23);
            this.button_border_color.UseVisualStyleBackColor = false;
            this.button_border_color.Click += new System.EventHandler(this.Pick_Color);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Text = "Border width :";
            this.numericUpDown_border_width.Location = new System.Drawing.Point(120, 72);
            this.numericUpDown_border_width.Name = "numericUpDown_border_width";
            this.numericUpDown_border_width.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_border_width.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_border_width.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 106);
            this.label4.Name = "label4";
            this.label4.Text = "Border style :";
            this.comboBox_border_style.Location = new System.Drawing.Point(120, 102);
            this.comboBox_border_style.Name = "comboBox_border_style";
            this.comboBox_border_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_border_style.Size = new System.Drawing.Size(150, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 136);
            this.label5.Name = "label5";
            this.label5.Text = "Fill :";
            this.comboBox_fill.Location = new System.Drawing.Point(120, 132);
            this.comboBox_fill.Name = "comboBox_fill";
            this.comboBox_fill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fill.Size = new System.Drawing.Size(150, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 166);
            this.label6.Name = "label6";
            this.label6.Text = "Fill color 1 :";
            this.button_color1.Location = new System.Drawing.Point(120, 162);
            this.button_color1.Name = "button_color1";
            this.button_color1.Size = new System.Drawing.Size(150, 23);
            this.button_color1.UseVisualStyleBackColor = false;
            this.button_color1.Click += new System.EventHandler(this.Pick_Color);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 196);
            this.label7.Name = "label7";
            this.label7.Text = "Fill color 2 :";
            this.button_color2.Location = new System.Drawing.Point(120, 192);
            this.button_color2.Name = "button_color2";
            this.button_color2.Size = new System.Drawing.Size(150, 23);
            this.button_color2.UseVisualStyleBackColor = false;
            this.button_color2.Click += new System.EventHandler(this.Pick_Color);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 226);
            this.label8.Name = "label8";
            this.label8.Text = "Hatch style :";
            this.comboBox_hatch.Location = new System.Drawing.Point(120, 222);
            this.comboBox_hatch.Name = "comboBox_hatch";
            this.comboBox_hatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hatch.Size = new System.Drawing.Size(150, 21);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 256);
            this.label9.Name = "label9";
            this.label9.Text = "Opacity (%) :";
            this.numericUpDown_opacity.Location = new System.Drawing.Point(120, 252);
            this.numericUpDown_opacity.Name = "numericUpDown_opacity";
            this.numericUpDown_opacity.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_opacity.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_opacity.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 286);
            this.label10.Name = "label10";
            this.label10.Text = "Rotation :";
            this.numericUpDown_angle.Location = new System.Drawing.Point(120, 282);
            this.numericUpDown_angle.Name = "numericUpDown_angle";
            this.numericUpDown_angle.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_angle.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_angle.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 316);
            this.label11.Name = "label11";
            this.label11.Text = "Corner radius :";
            this.numericUpDown_corner.Location = new System.Drawing.Point(120, 312);
            this.numericUpDown_corner.Name = "numericUpDown_corner";
            this.numericUpDown_corner.Size = new System.Drawing.Size(150, 20);
            this.numericUpDown_corner.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_corner.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.button_ok.Location = new System.Drawing.Point(122, 350);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(203, 350);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(290, 387);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_border);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_border_color);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_border_width);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox_border_style);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox_fill);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_color1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_color2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox_hatch);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDown_opacity);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numericUpDown_angle);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDown_corner);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Control_properties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shape Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_opacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_corner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_border;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_border_color;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_border_width;
        private System.Windows.Forms.Label label4;
        private Barcode_Software.ComboBox comboBox_border_style;
        private System.Windows.Forms.Label label5;
        private Barcode_Software.ComboBox comboBox_fill;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_color1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_color2;
        private System.Windows.Forms.Label label8;
        private Barcode_Software.ComboBox comboBox_hatch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_opacity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown_angle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_corner;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
