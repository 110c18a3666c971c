namespace Project_ID_Card_Part1.Forms
{
    partial class Temp_Log_Change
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
            this.label_msg = new System.Windows.Forms.Label();
            this.button_yes = new System.Windows.Forms.Button();
            this.button_no = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_msg
            // 
            this.label_msg.Location = new System.Drawing.Point(12, 12);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(330, 45);
            this.label_msg.TabIndex = 0;
            this.label_msg.Text = "Do you want to delete all user defined templates permanently ?";
            // 
            // button_yes
            // 
            this.button_yes.Location = new System.Drawing.Point(186, 66);
            this.button_yes.Name = "button_yes";
            this.button_yes.Size = new System.Drawing.Size(75, 25);
            this.button_yes.TabIndex = 1;
            this.button_yes.Text = "Yes";
            this.button_yes.UseVisualStyleBackColor = true;
            this.button_yes.Click += new System.EventHandler(this.button_yes_Click);
            // 
            // button_no
            // 
            this.button_no.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_no.Location = new System.Drawing.Point(267, 66);
            this.button_no.Name = "button_no";
            this.button_no.Size = new System.Drawing.Size(75, 25);
            this.button_no.TabIndex = 2;
            this.button_no.Text = "No";
            this.button_no.UseVisualStyleBackColor = true;
            // 
            // Temp_Log_Change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_no;
            this.ClientSize = new System.Drawing.Size(354, 103);
            this.Controls.Add(this.label_msg);
            this.Controls.Add(this.button_yes);
            this.Controls.Add(this.button_no);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Temp_Log_Change";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Templates";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_msg;
        private System.Windows.Forms.Button button_yes;
        private System.Windows.Forms.Button button_no;
    }
}
