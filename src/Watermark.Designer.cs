namespace Project_ID_Card_Part1
{
    partial class Watermark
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
            this.checkBox_Watermark = new System.Windows.Forms.CheckBox();
            this.label_Text = new System.Windows.Forms.Label();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.label_Color = new System.Windows.Forms.Label();
            this.button_Color = new System.Windows.Forms.Button();
            this.label_Transparency = new System.Windows.Forms.Label();
            this.numericUpDown_Transparency = new System.Windows.Forms.NumericUpDown();
            this.label_Alignment = new System.Windows.Forms.Label();
            this.comboBox_Alignment = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Transparency)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_Watermark
            // 
            this.checkBox_Watermark.AutoSize = true;
            this.checkBox_Watermark.Location = new System.Drawing.Point(15, 15);
            this.checkBox_Watermark.Name = "checkBox_Watermark";
            this.checkBox_Watermark.Size = new System.Drawing.Size(113, 17);
            this.checkBox_Watermark.TabIndex = 0;
            this.checkBox_Watermark.Text = "Show watermark";
            this.checkBox_Watermark.UseVisualStyleBackColor = true;
            this.checkBox_Watermark.CheckedChanged += new System.EventHandler(this.checkBox_Watermark_CheckedChanged);
            // 
            // label_Text
            // 
            this.label_Text.AutoSize = true;
            this.label_Text.Location = new System.Drawing.Point(12, 48);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(31, 13);
            this.label_Text.TabIndex = 1;
            this.label_Text.Text = "Text:";
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(100, 45);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(200, 20);
            this.textBox_Text.TabIndex = 2;
            // 
            // label_Color
            // 
            this.label_Color.AutoSize = true;
            this.label_Color.Location = new System.Drawing.Point(12, 79);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(34, 13);
            this.label_Color.TabIndex = 3;
            this.label_Color.Text = "Color:";
            // 
            // button_Color
            // 
            this.button_Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Color.Location = new System.Drawing.Point(100, 74);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(60, 23);
            this.button_Color.TabIndex = 4;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // label_Transparency
            // 
            this.label_Transparency.AutoSize = true;
            this.label_Transparency.Location = new System.Drawing.Point(12, 110);
            this.label_Transparency.Name = "label_Transparency";
            this.label_Transparency.Size = new System.Drawing.Size(60, 13);
            this.label_Transparency.TabIndex = 5;
            this.label_Transparency.Text = "Opacity %:";
            // 
            // numericUpDown_Transparency
            // 
            this.numericUpDown_Transparency.Location = new System.Drawing.Point(100, 107);
            this.numericUpDown_Transparency.Name = "numericUpDown_Transparency";
            this.numericUpDown_Transparency.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Transparency.TabIndex = 6;
            // 
            // label_Alignment
            // 
            this.label_Alignment.AutoSize = true;
            this.label_Alignment.Location = new System.Drawing.Point(12, 140);
            this.label_Alignment.Name = "label_Alignment";
            this.label_Alignment.Size = new System.Drawing.Size(56, 13);
            this.label_Alignment.TabIndex = 7;
            this.label_Alignment.Text = "Alignment:";
            // 
            // comboBox_Alignment
            // 
            this.comboBox_Alignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Alignment.Location = new System.Drawing.Point(100, 137);
            this.comboBox_Alignment.Name = "comboBox_Alignment";
            this.comboBox_Alignment.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Alignment.TabIndex = 8;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(144, 175);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 9;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(225, 175);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Watermark
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(314, 212);
            this.Controls.Add(this.checkBox_Watermark);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.label_Color);
            this.Controls.Add(this.button_Color);
            this.Controls.Add(this.label_Transparency);
            this.Controls.Add(this.numericUpDown_Transparency);
            this.Controls.Add(this.label_Alignment);
            this.Controls.Add(this.comboBox_Alignment);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Watermark";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watermark";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Transparency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_Watermark;
        private System.Windows.Forms.Label label_Text;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.Label label_Color;
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.Label label_Transparency;
        private System.Windows.Forms.NumericUpDown numericUpDown_Transparency;
        private System.Windows.Forms.Label label_Alignment;
        private System.Windows.Forms.ComboBox comboBox_Alignment;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
