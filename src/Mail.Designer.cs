namespace Project_ID_Card_Part1
{
    partial class Mail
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
            this.label_frm = new System.Windows.Forms.Label();
            this.textBox_frm = new System.Windows.Forms.TextBox();
            this.btn_Settings = new System.Windows.Forms.Button();
            this.label_to = new System.Windows.Forms.Label();
            this.textBox_to = new System.Windows.Forms.TextBox();
            this.label_note = new System.Windows.Forms.Label();
            this.label_subject = new System.Windows.Forms.Label();
            this.textBox_subject = new System.Windows.Forms.TextBox();
            this.label_body = new System.Windows.Forms.Label();
            this.textBox_body = new System.Windows.Forms.TextBox();
            this.label_side = new System.Windows.Forms.Label();
            this.comboBox_side = new System.Windows.Forms.ComboBox();
            this.checkBox_records = new System.Windows.Forms.CheckBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_frm
            // 
            this.label_frm.AutoSize = true;
            this.label_frm.Location = new System.Drawing.Point(15, 20);
            this.label_frm.Name = "label_frm";
            this.label_frm.Size = new System.Drawing.Size(36, 13);
            this.label_frm.TabIndex = 0;
            this.label_frm.Text = "From :";
            // 
            // textBox_frm
            // 
            this.textBox_frm.Location = new System.Drawing.Point(80, 17);
            this.textBox_frm.Name = "textBox_frm";
            this.textBox_frm.ReadOnly = true;
            this.textBox_frm.Size = new System.Drawing.Size(420, 20);
            this.textBox_frm.TabIndex = 1;
            // 
            // btn_Settings
            // 
            this.btn_Settings.Location = new System.Drawing.Point(515, 14);
            this.btn_Settings.Name = "btn_Settings";
            this.btn_Settings.Size = new System.Drawing.Size(87, 27);
            this.btn_Settings.TabIndex = 2;
            this.btn_Settings.Text = "Settings";
            this.btn_Settings.UseVisualStyleBackColor = true;
            this.btn_Settings.Click += new System.EventHandler(this.btn_Settings_Click);
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(15, 52);
            this.label_to.Name = "label_to";
            this.label_to.Size = new System.Drawing.Size(26, 13);
            this.label_to.TabIndex = 3;
            this.label_to.Text = "To :";
            // 
            // textBox_to
            // 
            this.textBox_to.Location = new System.Drawing.Point(80, 49);
            this.textBox_to.Name = "textBox_to";
            this.textBox_to.Size = new System.Drawing.Size(420, 20);
            this.textBox_to.TabIndex = 4;
            // 
            // label_note
            // 
            this.label_note.AutoSize = true;
            this.label_note.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_note.Location = new System.Drawing.Point(78, 73);
            this.label_note.Name = "label_note";
            this.label_note.Size = new System.Drawing.Size(330, 13);
            this.label_note.TabIndex = 5;
            this.label_note.Text = "Note : To use muliple E-mail addresses seperate it  using comma(,)";
            // 
            // label_subject
            // 
            this.label_subject.AutoSize = true;
            this.label_subject.Location = new System.Drawing.Point(15, 100);
            this.label_subject.Name = "label_subject";
            this.label_subject.Size = new System.Drawing.Size(49, 13);
            this.label_subject.TabIndex = 6;
            this.label_subject.Text = "Subject :";
            // 
            // textBox_subject
            // 
            this.textBox_subject.Location = new System.Drawing.Point(80, 97);
            this.textBox_subject.Name = "textBox_subject";
            this.textBox_subject.Size = new System.Drawing.Size(420, 20);
            this.textBox_subject.TabIndex = 7;
            // 
            // label_body
            // 
            this.label_body.AutoSize = true;
            this.label_body.Location = new System.Drawing.Point(15, 130);
            this.label_body.Name = "label_body";
            this.label_body.Size = new System.Drawing.Size(56, 13);
            this.label_body.TabIndex = 8;
            this.label_body.Text = "Message :";
            // 
            // textBox_body
            // 
            this.textBox_body.Location = new System.Drawing.Point(80, 127);
            this.textBox_body.Multiline = true;
            this.textBox_body.Name = "textBox_body";
            this.textBox_body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_body.Size = new System.Drawing.Size(420, 100);
            this.textBox_body.TabIndex = 9;
            // 
            // label_side
            // 
            this.label_side.AutoSize = true;
            this.label_side.Location = new System.Drawing.Point(15, 243);
            this.label_side.Name = "label_side";
            this.label_side.Size = new System.Drawing.Size(34, 13);
            this.label_side.TabIndex = 10;
            this.label_side.Text = "Side :";
            // 
            // comboBox_side
            // 
            this.comboBox_side.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side.Location = new System.Drawing.Point(80, 240);
            this.comboBox_side.Name = "comboBox_side";
            this.comboBox_side.Size = new System.Drawing.Size(100, 21);
            this.comboBox_side.TabIndex = 11;
            // 
            // checkBox_records
            // 
            this.checkBox_records.AutoSize = true;
            this.checkBox_records.Location = new System.Drawing.Point(200, 242);
            this.checkBox_records.Name = "checkBox_records";
            this.checkBox_records.Size = new System.Drawing.Size(180, 17);
            this.checkBox_records.TabIndex = 12;
            this.checkBox_records.Text = "Send a card for each record";
            this.checkBox_records.UseVisualStyleBackColor = true;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(515, 236);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(87, 27);
            this.btn_Send.TabIndex = 13;
            this.btn_Send.Text = "Send";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // Mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 280);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.checkBox_records);
            this.Controls.Add(this.comboBox_side);
            this.Controls.Add(this.label_side);
            this.Controls.Add(this.textBox_body);
            this.Controls.Add(this.label_body);
            this.Controls.Add(this.textBox_subject);
            this.Controls.Add(this.label_subject);
            this.Controls.Add(this.label_note);
            this.Controls.Add(this.textBox_to);
            this.Controls.Add(this.label_to);
            this.Controls.Add(this.btn_Settings);
            this.Controls.Add(this.textBox_frm);
            this.Controls.Add(this.label_frm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Mail";
            this.Load += new System.EventHandler(this.Mail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_frm;
        public System.Windows.Forms.TextBox textBox_frm;
        private System.Windows.Forms.Button btn_Settings;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.TextBox textBox_to;
        private System.Windows.Forms.Label label_note;
        private System.Windows.Forms.Label label_subject;
        private System.Windows.Forms.TextBox textBox_subject;
        private System.Windows.Forms.Label label_body;
        private System.Windows.Forms.TextBox textBox_body;
        private System.Windows.Forms.Label label_side;
        private System.Windows.Forms.ComboBox comboBox_side;
        private System.Windows.Forms.CheckBox checkBox_records;
        private System.Windows.Forms.Button btn_Send;
    }
}
