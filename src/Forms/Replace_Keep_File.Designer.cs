namespace Project_ID_Card_Part1.Forms
{
    partial class Replace_Keep_File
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
            this.label_heading = new System.Windows.Forms.Label();
            this.label_msg = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.checkBox_apply_all = new System.Windows.Forms.CheckBox();
            this.button_replace = new System.Windows.Forms.Button();
            this.button_keep = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_heading
            // 
            this.label_heading.AutoSize = true;
            this.label_heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_heading.Location = new System.Drawing.Point(12, 12);
            this.label_heading.Name = "label_heading";
            this.label_heading.Size = new System.Drawing.Size(0, 16);
            this.label_heading.TabIndex = 0;
            // 
            // label_msg
            // 
            this.label_msg.Location = new System.Drawing.Point(12, 38);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(370, 90);
            this.label_msg.TabIndex = 1;
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(15, 134);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.ReadOnly = true;
            this.textBox_path.Size = new System.Drawing.Size(367, 20);
            this.textBox_path.TabIndex = 2;
            // 
            // checkBox_apply_all
            // 
            this.checkBox_apply_all.AutoSize = true;
            this.checkBox_apply_all.Location = new System.Drawing.Point(15, 164);
            this.checkBox_apply_all.Name = "checkBox_apply_all";
            this.checkBox_apply_all.Size = new System.Drawing.Size(155, 17);
            this.checkBox_apply_all.TabIndex = 3;
            this.checkBox_apply_all.Text = "Do this for all existing files";
            this.checkBox_apply_all.UseVisualStyleBackColor = true;
            // 
            // button_replace
            // 
            this.button_replace.Location = new System.Drawing.Point(145, 192);
            this.button_replace.Name = "button_replace";
            this.button_replace.Size = new System.Drawing.Size(75, 25);
            this.button_replace.TabIndex = 4;
            this.button_replace.Text = "Replace";
            this.button_replace.UseVisualStyleBackColor = true;
            this.button_replace.Click += new System.EventHandler(this.button_replace_Click);
            // 
            // button_keep
            // 
            this.button_keep.Location = new System.Drawing.Point(226, 192);
            this.button_keep.Name = "button_keep";
            this.button_keep.Size = new System.Drawing.Size(75, 25);
            this.button_keep.TabIndex = 5;
            this.button_keep.Text = "Keep both";
            this.button_keep.UseVisualStyleBackColor = true;
            this.button_keep.Click += new System.EventHandler(this.button_keep_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(307, 192);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Replace_Keep_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 229);
            this.ControlBox = false;
            this.Controls.Add(this.label_heading);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.checkBox_apply_all);
            this.Controls.Add(this.button_replace);
            this.Controls.Add(this.button_keep);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Replace_Keep_File";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.Load += new System.EventHandler(this.Replace_Keep_File_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.CheckBox checkBox_apply_all;
        private System.Windows.Forms.Button button_replace;
        private System.Windows.Forms.Button button_keep;
        private System.Windows.Forms.Button button_cancel;
    }
}
