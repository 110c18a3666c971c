namespace Project_ID_Card_Part1.UserControlFORMS
{
    partial class Create_Img_Path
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
            this.userControl_IMG_Path1 = new Project_ID_Card_Part1.UserControlFORMS.UserControl_IMG_Path();
            this.SuspendLayout();
            // 
            // userControl_IMG_Path1
            // 
            this.userControl_IMG_Path1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_IMG_Path1.Location = new System.Drawing.Point(0, 0);
            this.userControl_IMG_Path1.Name = "userControl_IMG_Path1";
            this.userControl_IMG_Path1.Size = new System.Drawing.Size(782, 573);
            // 
            // Create_Img_Path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 573);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Path";
            this.Controls.Add(this.userControl_IMG_Path1);
            this.Name = "Create_Img_Path";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Project_ID_Card_Part1.UserControlFORMS.UserControl_IMG_Path userControl_IMG_Path1;
    }
}
