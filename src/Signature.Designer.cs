namespace Project_ID_Card_Part1
{
    partial class Signature
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel_Frame = new System.Windows.Forms.Panel();
            this.panel_Signature = new System.Windows.Forms.Panel();
            this.radioButton_Draw = new System.Windows.Forms.RadioButton();
            this.radioButton_Image = new System.Windows.Forms.RadioButton();
            this.button_Browse = new System.Windows.Forms.Button();
            this.label_Pen = new System.Windows.Forms.Label();
            this.button_PenColor = new System.Windows.Forms.Button();
            this.numericUpDown_PenWidth = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Eraser = new System.Windows.Forms.CheckBox();
            this.numericUpDown_EraserWidth = new System.Windows.Forms.NumericUpDown();
            this.button_Clear = new System.Windows.Forms.Button();
            this.checkBox_Transparent = new System.Windows.Forms.CheckBox();
            this.label_BackColor = new System.Windows.Forms.Label();
            this.button_BackColor = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel_Frame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PenWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EraserWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Frame
            // 
            this.panel_Frame.BackColor = System.Drawing.Color.DarkGray;
            this.panel_Frame.Controls.Add(this.panel_Signature);
            this.panel_Frame.Location = new System.Drawing.Point(12, 12);
            this.panel_Frame.Name = "panel_Frame";
            this.panel_Frame.Size = new System.Drawing.Size(400, 240);
            this.panel_Frame.TabIndex = 0;
            // 
            // panel_Signature
            // 
            this.panel_Signature.BackColor = System.Drawing.Color.White;
            this.panel_Signature.Cursor = System.Windows.Forms.Cursors.Cross;
            this.panel_Signature.Location = new System.Drawing.Point(0, 0);
            this.panel_Signature.Name = "panel_Signature";
            this.panel_Signature.Size = new System.Drawing.Size(400, 240);
            this.panel_Signature.TabIndex = 0;
            this.panel_Signature.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Signature_Paint);
            this.panel_Signature.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Signature_MouseDown);
            this.panel_Signature.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Signature_MouseMove);
            this.panel_Signature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Signature_MouseUp);
            // 
            // radioButton_Draw
            // 
            this.radioButton_Draw.AutoSize = true;
            this.radioButton_Draw.Location = new System.Drawing.Point(425, 12);
            this.radioButton_Draw.Name = "radioButton_Draw";
            this.radioButton_Draw.Size = new System.Drawing.Size(50, 17);
            this.radioButton_Draw.TabIndex = 1;
            this.radioButton_Draw.Text = "Draw";
            this.radioButton_Draw.UseVisualStyleBackColor = true;
            this.radioButton_Draw.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // radioButton_Image
            // 
            this.radioButton_Image.AutoSize = true;
            this.radioButton_Image.Location = new System.Drawing.Point(425, 35);
            this.radioButton_Image.Name = "radioButton_Image";
            this.radioButton_Image.Size = new System.Drawing.Size(54, 17);
            this.radioButton_Image.TabIndex = 2;
            this.radioButton_Image.Text = "Image";
            this.radioButton_Image.UseVisualStyleBackColor = true;
            this.radioButton_Image.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(443, 58);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(107, 23);
            this.button_Browse.TabIndex = 3;
            this.button_Browse.Text = "Browse...";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // label_Pen
            // 
            this.label_Pen.AutoSize = true;
            this.label_Pen.Location = new System.Drawing.Point(422, 100);
            this.label_Pen.Name = "label_Pen";
            this.label_Pen.Size = new System.Drawing.Size(29, 13);
            this.label_Pen.TabIndex = 4;
            this.label_Pen.Text = "Pen:";
            // 
            // button_PenColor
            // 
            this.button_PenColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PenColor.Location = new System.Drawing.Point(465, 95);
            this.button_PenColor.Name = "button_PenColor";
            this.button_PenColor.Size = new System.Drawing.Size(30, 23);
            this.button_PenColor.TabIndex = 5;
            this.button_PenColor.UseVisualStyleBackColor = false;
            this.button_PenColor.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // numericUpDown_PenWidth
            // 
            this.numericUpDown_PenWidth.DecimalPlaces = 1;
            this.numericUpDown_PenWidth.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDown_PenWidth.Location = new System.Drawing.Point(501, 97);
            this.numericUpDown_PenWidth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_PenWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_PenWidth.Name = "numericUpDown_PenWidth";
            this.numericUpDown_PenWidth.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_PenWidth.TabIndex = 6;
            this.numericUpDown_PenWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBox_Eraser
            // 
            this.checkBox_Eraser.AutoSize = true;
            this.checkBox_Eraser.Location = new System.Drawing.Point(425, 130);
            this.checkBox_Eraser.Name = "checkBox_Eraser";
            this.checkBox_Eraser.Size = new System.Drawing.Size(56, 17);
            this.checkBox_Eraser.TabIndex = 7;
            this.checkBox_Eraser.Text = "Eraser";
            this.checkBox_Eraser.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_EraserWidth
            // 
            this.numericUpDown_EraserWidth.Location = new System.Drawing.Point(501, 129);
            this.numericUpDown_EraserWidth.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_EraserWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_EraserWidth.Name = "numericUpDown_EraserWidth";
            this.numericUpDown_EraserWidth.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_EraserWidth.TabIndex = 8;
            this.numericUpDown_EraserWidth.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(425, 158);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(125, 23);
            this.button_Clear.TabIndex = 9;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // checkBox_Transparent
            // 
            this.checkBox_Transparent.AutoSize = true;
            this.checkBox_Transparent.Location = new System.Drawing.Point(425, 200);
            this.checkBox_Transparent.Name = "checkBox_Transparent";
            this.checkBox_Transparent.Size = new System.Drawing.Size(83, 17);
            this.checkBox_Transparent.TabIndex = 10;
            this.checkBox_Transparent.Text = "Transparent";
            this.checkBox_Transparent.UseVisualStyleBackColor = true;
            this.checkBox_Transparent.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // label_BackColor
            // 
            this.label_BackColor.AutoSize = true;
            this.label_BackColor.Location = new System.Drawing.Point(422, 232);
            this.label_BackColor.Name = "label_BackColor";
            this.label_BackColor.Size = new System.Drawing.Size(68, 13);
            this.label_BackColor.TabIndex = 11;
            this.label_BackColor.Text = "Background:";
            // 
            // button_BackColor
            // 
            this.button_BackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BackColor.Location = new System.Drawing.Point(501, 227);
            this.button_BackColor.Name = "button_BackColor";
            this.button_BackColor.Size = new System.Drawing.Size(49, 23);
            this.button_BackColor.TabIndex = 12;
            this.button_BackColor.UseVisualStyleBackColor = false;
            this.button_BackColor.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(394, 266);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(475, 266);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 14;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Signature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(562, 301);
            this.Controls.Add(this.panel_Frame);
            this.Controls.Add(this.radioButton_Draw);
            this.Controls.Add(this.radioButton_Image);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.label_Pen);
            this.Controls.Add(this.button_PenColor);
            this.Controls.Add(this.numericUpDown_PenWidth);
            this.Controls.Add(this.checkBox_Eraser);
            this.Controls.Add(this.numericUpDown_EraserWidth);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.checkBox_Transparent);
            this.Controls.Add(this.label_BackColor);
            this.Controls.Add(this.button_BackColor);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Signature";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signature";
            this.panel_Frame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PenWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EraserWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel_Frame;
        private System.Windows.Forms.Panel panel_Signature;
        private System.Windows.Forms.RadioButton radioButton_Draw;
        private System.Windows.Forms.RadioButton radioButton_Image;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Label label_Pen;
        private System.Windows.Forms.Button button_PenColor;
        private System.Windows.Forms.NumericUpDown numericUpDown_PenWidth;
        private System.Windows.Forms.CheckBox checkBox_Eraser;
        private System.Windows.Forms.NumericUpDown numericUpDown_EraserWidth;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.CheckBox checkBox_Transparent;
        private System.Windows.Forms.Label label_BackColor;
        private System.Windows.Forms.Button button_BackColor;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
