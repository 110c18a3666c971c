namespace Project_ID_Card_Part1
{
    partial class DemoLimitation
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
            this.label_limits = new System.Windows.Forms.Label();
            this.button_buy_now = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_limits
            // 
            this.label_limits.Location = new System.Drawing.Point(12, 12);
            this.label_limits.Name = "label_limits";
            this.label_limits.Size = new System.Drawing.Size(400, 110);
            this.label_limits.TabIndex = 0;
            this.label_limits.Text = "You have used the demo version. In the demo version:\n\n" +
                "- Sending cards by mail is not available.\n" +
                "- Visitor slips, printed or saved as images, carry the demo watermark.\n\n" +
                "Buy the full version to work without these limits.";
            // 
            // button_buy_now
            // 
            this.button_buy_now.Location = new System.Drawing.Point(256, 132);
            this.button_buy_now.Name = "button_buy_now";
            this.button_buy_now.Size = new System.Drawing.Size(75, 25);
            this.button_buy_now.TabIndex = 1;
            this.button_buy_now.Text = "Buy Now";
            this.button_buy_now.UseVisualStyleBackColor = true;
            this.button_buy_now.Click += new System.EventHandler(this.button_buy_now_Click);
            // 
            // button_close
            // 
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_close.Location = new System.Drawing.Point(337, 132);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 25);
            this.button_close.TabIndex = 2;
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // DemoLimitation
            // 
            this.AcceptButton = this.button_close;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(424, 169);
            this.Controls.Add(this.label_limits);
            this.Controls.Add(this.button_buy_now);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoLimitation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_limits;
        private System.Windows.Forms.Button button_buy_now;
        private System.Windows.Forms.Button button_close;
    }
}
