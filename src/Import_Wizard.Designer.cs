namespace Project_ID_Card_Part1
{
    partial class Import_Wizard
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
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.radioButton_excel = new System.Windows.Forms.RadioButton();
            this.radioButton_text = new System.Windows.Forms.RadioButton();
            this.radioButton_paste = new System.Windows.Forms.RadioButton();
            this.radioButton_images = new System.Windows.Forms.RadioButton();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox_paste = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(12, 15);
            this.label_name.Name = "label_name";
            this.label_name.Text = "List name :";
            // 
            // textBox_name
            // 
            this.textBox_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_name.Location = new System.Drawing.Point(100, 12);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(348, 20);
            // 
            // radioButton_excel
            // 
            this.radioButton_excel.AutoSize = true;
            this.radioButton_excel.Checked = true;
            this.radioButton_excel.Location = new System.Drawing.Point(12, 45);
            this.radioButton_excel.Name = "radioButton_excel";
            this.radioButton_excel.Text = "Excel file (each chosen column becomes a list)";
            this.radioButton_excel.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_text
            // 
            this.radioButton_text.AutoSize = true;
            this.radioButton_text.Location = new System.Drawing.Point(12, 68);
            this.radioButton_text.Name = "radioButton_text";
            this.radioButton_text.Text = "Text file (one value a line)";
            this.radioButton_text.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_paste
            // 
            this.radioButton_paste.AutoSize = true;
            this.radioButton_paste.Location = new System.Drawing.Point(12, 91);
            this.radioButton_paste.Name = "radioButton_paste";
            this.radioButton_paste.Text = "Type or paste the values";
            this.radioButton_paste.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_images
            // 
            this.radioButton_images.AutoSize = true;
            this.radioButton_images.Location = new System.Drawing.Point(12, 114);
            this.radioButton_images.Name = "radioButton_images";
            this.radioButton_images.Text = "Folder of images (one path a line)";
            this.radioButton_images.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // textBox_path
            // 
            this.textBox_path.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_path.Location = new System.Drawing.Point(12, 142);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(355, 20);
            // 
            // button_browse
            // 
            this.button_browse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_browse.Location = new System.Drawing.Point(373, 140);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 25);
            this.button_browse.Text = "Browse...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // textBox_paste
            // 
            this.textBox_paste.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_paste.Location = new System.Drawing.Point(12, 142);
            this.textBox_paste.Multiline = true;
            this.textBox_paste.Name = "textBox_paste";
            this.textBox_paste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_paste.Size = new System.Drawing.Size(436, 141);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_ok.Location = new System.Drawing.Point(292, 293);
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
            this.button_cancel.Location = new System.Drawing.Point(373, 293);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // Import_Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Wizard";
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.radioButton_excel);
            this.Controls.Add(this.radioButton_text);
            this.Controls.Add(this.radioButton_paste);
            this.Controls.Add(this.radioButton_images);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.textBox_paste);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Name = "Import_Wizard";
            this.Load += new System.EventHandler(this.Import_Wizard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.RadioButton radioButton_excel;
        private System.Windows.Forms.RadioButton radioButton_text;
        private System.Windows.Forms.RadioButton radioButton_paste;
        private System.Windows.Forms.RadioButton radioButton_images;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.TextBox textBox_paste;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
