namespace Project_ID_Card_Part1
{
    partial class About_us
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
            this.label_version = new System.Windows.Forms.Label();
            this.label_about = new System.Windows.Forms.Label();
            this.linkLabel_site = new System.Windows.Forms.LinkLabel();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.label_name.Location = new System.Drawing.Point(12, 12);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(400, 40);
            this.label_name.TabIndex = 0;
            // 
            // label_version
            // 
            this.label_version.Location = new System.Drawing.Point(12, 56);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(400, 18);
            this.label_version.TabIndex = 1;
            // 
            // label_about
            // 
            this.label_about.Location = new System.Drawing.Point(12, 80);
            this.label_about.Name = "label_about";
            this.label_about.Size = new System.Drawing.Size(400, 48);
            this.label_about.TabIndex = 2;
            this.label_about.Text = "Design business cards, ID cards and visitor cards; fill them from Excel, datasets or visitor records; print them or export them as images and PDF.";
            // 
            // linkLabel_site
            // 
            this.linkLabel_site.AutoSize = true;
            this.linkLabel_site.Location = new System.Drawing.Point(12, 136);
            this.linkLabel_site.Name = "linkLabel_site";
            this.linkLabel_site.TabIndex = 3;
            this.linkLabel_site.TabStop = true;
            this.linkLabel_site.Text = "https://www.vendor-site.example";
            this.linkLabel_site.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_site_LinkClicked);
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(337, 164);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 4;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            // 
            // About_us
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(424, 201);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_about);
            this.Controls.Add(this.linkLabel_site);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_us";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Label label_about;
        private System.Windows.Forms.LinkLabel linkLabel_site;
        private System.Windows.Forms.Button button_ok;
    }
}
