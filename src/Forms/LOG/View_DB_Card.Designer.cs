namespace Project_ID_Card_Part1.Forms.LOG
{
    partial class View_DB_Card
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
            this.panel_slip = new System.Windows.Forms.Panel();
            this.pictureBox_slip = new System.Windows.Forms.PictureBox();
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.button_mail = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.panel_slip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_slip)).BeginInit();
            this.panel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_slip
            // 
            this.panel_slip.AutoScroll = true;
            this.panel_slip.BackColor = System.Drawing.Color.Gray;
            this.panel_slip.Controls.Add(this.pictureBox_slip);
            this.panel_slip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_slip.Location = new System.Drawing.Point(0, 0);
            this.panel_slip.Name = "panel_slip";
            this.panel_slip.Size = new System.Drawing.Size(864, 600);
            this.panel_slip.TabIndex = 0;
            // 
            // pictureBox_slip
            // 
            this.pictureBox_slip.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_slip.Name = "pictureBox_slip";
            this.pictureBox_slip.Size = new System.Drawing.Size(827, 1169);
            this.pictureBox_slip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_slip.TabIndex = 0;
            this.pictureBox_slip.TabStop = false;
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.button_mail);
            this.panel_buttons.Controls.Add(this.button_close);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 600);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(864, 45);
            this.panel_buttons.TabIndex = 1;
            // 
            // button_mail
            // 
            this.button_mail.Location = new System.Drawing.Point(12, 9);
            this.button_mail.Name = "button_mail";
            this.button_mail.Size = new System.Drawing.Size(100, 27);
            this.button_mail.TabIndex = 0;
            this.button_mail.Text = "Send Mail";
            this.button_mail.UseVisualStyleBackColor = true;
            this.button_mail.Click += new System.EventHandler(this.button_mail_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Location = new System.Drawing.Point(762, 9);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(90, 27);
            this.button_close.TabIndex = 1;
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // View_DB_Card
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(864, 645);
            this.Controls.Add(this.panel_slip);
            this.Controls.Add(this.panel_buttons);
            this.Name = "View_DB_Card";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visitor Details";
            this.Load += new System.EventHandler(this.View_DB_Card_Load);
            this.panel_slip.ResumeLayout(false);
            this.panel_slip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_slip)).EndInit();
            this.panel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_slip;
        private System.Windows.Forms.PictureBox pictureBox_slip;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.Button button_mail;
        private System.Windows.Forms.Button button_close;
    }
}
