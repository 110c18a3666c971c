namespace Project_ID_Card_Part1
{
    partial class Mail__Setting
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
            this.label_user_name = new System.Windows.Forms.Label();
            this.textBox_user_name = new System.Windows.Forms.TextBox();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label_smtp = new System.Windows.Forms.Label();
            this.textBox_smtp = new System.Windows.Forms.TextBox();
            this.label_port = new System.Windows.Forms.Label();
            this.numericUpDown_port = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ssl = new System.Windows.Forms.CheckBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).BeginInit();
            this.SuspendLayout();
            // 
            // label_user_name
            // 
            this.label_user_name.AutoSize = true;
            this.label_user_name.Location = new System.Drawing.Point(15, 20);
            this.label_user_name.Name = "label_user_name";
            this.label_user_name.Size = new System.Drawing.Size(66, 13);
            this.label_user_name.TabIndex = 0;
            this.label_user_name.Text = "User Name :";
            // 
            // textBox_user_name
            // 
            this.textBox_user_name.Location = new System.Drawing.Point(110, 17);
            this.textBox_user_name.Name = "textBox_user_name";
            this.textBox_user_name.Size = new System.Drawing.Size(260, 20);
            this.textBox_user_name.TabIndex = 1;
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Location = new System.Drawing.Point(15, 50);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(52, 13);
            this.label_email.TabIndex = 2;
            this.label_email.Text = "Email Id :";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(110, 47);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(260, 20);
            this.textBox_email.TabIndex = 3;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(15, 80);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(59, 13);
            this.label_password.TabIndex = 4;
            this.label_password.Text = "Password :";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(110, 77);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(260, 20);
            this.textBox_password.TabIndex = 5;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // label_smtp
            // 
            this.label_smtp.AutoSize = true;
            this.label_smtp.Location = new System.Drawing.Point(15, 110);
            this.label_smtp.Name = "label_smtp";
            this.label_smtp.Size = new System.Drawing.Size(77, 13);
            this.label_smtp.TabIndex = 6;
            this.label_smtp.Text = "SMTP Server :";
            // 
            // textBox_smtp
            // 
            this.textBox_smtp.Location = new System.Drawing.Point(110, 107);
            this.textBox_smtp.Name = "textBox_smtp";
            this.textBox_smtp.Size = new System.Drawing.Size(260, 20);
            this.textBox_smtp.TabIndex = 7;
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(15, 140);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(32, 13);
            this.label_port.TabIndex = 8;
            this.label_port.Text = "Port :";
            // 
            // numericUpDown_port
            // 
            this.numericUpDown_port.Location = new System.Drawing.Point(110, 138);
            this.numericUpDown_port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_port.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_port.Name = "numericUpDown_port";
            this.numericUpDown_port.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_port.TabIndex = 9;
            this.numericUpDown_port.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // checkBox_ssl
            // 
            this.checkBox_ssl.AutoSize = true;
            this.checkBox_ssl.Location = new System.Drawing.Point(210, 139);
            this.checkBox_ssl.Name = "checkBox_ssl";
            this.checkBox_ssl.Size = new System.Drawing.Size(82, 17);
            this.checkBox_ssl.TabIndex = 10;
            this.checkBox_ssl.Text = "Enable SSL";
            this.checkBox_ssl.UseVisualStyleBackColor = true;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(214, 175);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 27);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(295, 175);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 12;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Mail__Setting
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 215);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.checkBox_ssl);
            this.Controls.Add(this.numericUpDown_port);
            this.Controls.Add(this.label_port);
            this.Controls.Add(this.textBox_smtp);
            this.Controls.Add(this.label_smtp);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.textBox_email);
            this.Controls.Add(this.label_email);
            this.Controls.Add(this.textBox_user_name);
            this.Controls.Add(this.label_user_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mail__Setting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mail Settings";
            this.Load += new System.EventHandler(this.Mail__Setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_user_name;
        private System.Windows.Forms.TextBox textBox_user_name;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label_smtp;
        private System.Windows.Forms.TextBox textBox_smtp;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.NumericUpDown numericUpDown_port;
        private System.Windows.Forms.CheckBox checkBox_ssl;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
