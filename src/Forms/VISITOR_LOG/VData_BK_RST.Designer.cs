namespace Project_ID_Card_Part1.Forms.VISITOR_LOG
{
    partial class VData_BK_RST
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
            this.label_path = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.button_backup = new System.Windows.Forms.Button();
            this.button_restore = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_path
            // 
            this.label_path.AutoSize = true;
            this.label_path.Location = new System.Drawing.Point(15, 22);
            this.label_path.Name = "label_path";
            this.label_path.Size = new System.Drawing.Size(80, 13);
            this.label_path.TabIndex = 0;
            this.label_path.Text = "Backup folder :";
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(100, 19);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(330, 20);
            this.textBox_path.TabIndex = 1;
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(436, 16);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 25);
            this.button_browse.TabIndex = 2;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // button_backup
            // 
            this.button_backup.Location = new System.Drawing.Point(100, 60);
            this.button_backup.Name = "button_backup";
            this.button_backup.Size = new System.Drawing.Size(100, 27);
            this.button_backup.TabIndex = 3;
            this.button_backup.Text = "Backup";
            this.button_backup.UseVisualStyleBackColor = true;
            this.button_backup.Click += new System.EventHandler(this.button_backup_Click);
            // 
            // button_restore
            // 
            this.button_restore.Location = new System.Drawing.Point(206, 60);
            this.button_restore.Name = "button_restore";
            this.button_restore.Size = new System.Drawing.Size(100, 27);
            this.button_restore.TabIndex = 4;
            this.button_restore.Text = "Restore";
            this.button_restore.UseVisualStyleBackColor = true;
            this.button_restore.Click += new System.EventHandler(this.button_restore_Click);
            // 
            // button_close
            // 
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Location = new System.Drawing.Point(436, 60);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 27);
            this.button_close.TabIndex = 5;
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // VData_BK_RST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(530, 105);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_restore);
            this.Controls.Add(this.button_backup);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label_path);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VData_BK_RST";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup / Restore Visitor Records";
            this.Load += new System.EventHandler(this.VData_BK_RST_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_path;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Button button_backup;
        private System.Windows.Forms.Button button_restore;
        private System.Windows.Forms.Button button_close;
    }
}
