namespace Project_ID_Card_Part1
{
    partial class WaitWindow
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

        private void InitializeComponent()
        {
            this.label_message = new System.Windows.Forms.Label();
            this.label_delay = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button_cancel = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label_message
            // 
            this.label_message.Location = new System.Drawing.Point(12, 12);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(360, 20);
            this.label_message.TabIndex = 0;
            // 
            // label_delay
            // 
            this.label_delay.ForeColor = System.Drawing.Color.DimGray;
            this.label_delay.Location = new System.Drawing.Point(12, 36);
            this.label_delay.Name = "label_delay";
            this.label_delay.Size = new System.Drawing.Size(360, 18);
            this.label_delay.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.TabIndex = 2;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(297, 90);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // WaitWindow
            // 
            this.ClientSize = new System.Drawing.Size(384, 124);
            this.ControlBox = false;
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.label_delay);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait";
            this.Shown += new System.EventHandler(this.WaitWindow_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_message;
        private System.Windows.Forms.Label label_delay;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button_cancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
