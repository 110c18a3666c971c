namespace Project_ID_Card_Part1.Forms.LOG
{
	public partial class Direct_Mail : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.TextBox textBox_to;

		private System.Windows.Forms.Button btn_Settings;

		private System.Windows.Forms.Button btn_Send;

		private System.Windows.Forms.Label label4;

		public System.Windows.Forms.TextBox textBox_frm;

		private bool _HaveError;

		private System.Net.Mail.SmtpClient Test_Smtp;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_to = new System.Windows.Forms.TextBox();
			this.btn_Settings = new System.Windows.Forms.Button();
			this.btn_Send = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_frm = new System.Windows.Forms.TextBox();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "From :";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "To :";
			this.textBox_to.Location = new System.Drawing.Point(71, 80);
			this.textBox_to.Name = "textBox_to";
			this.textBox_to.Size = new System.Drawing.Size(438, 21);
			this.textBox_to.TabIndex = 3;
			this.btn_Settings.Location = new System.Drawing.Point(528, 25);
			this.btn_Settings.Name = "btn_Settings";
			this.btn_Settings.Size = new System.Drawing.Size(87, 29);
			this.btn_Settings.TabIndex = 5;
			this.btn_Settings.Text = "Settings";
			this.btn_Settings.UseVisualStyleBackColor = true;
			this.btn_Settings.Click += new System.EventHandler(btn_Settings_Click);
			this.btn_Send.Location = new System.Drawing.Point(528, 78);
			this.btn_Send.Name = "btn_Send";
			this.btn_Send.Size = new System.Drawing.Size(87, 29);
			this.btn_Send.TabIndex = 6;
			this.btn_Send.Text = "Send";
			this.btn_Send.UseVisualStyleBackColor = true;
			this.btn_Send.Click += new System.EventHandler(btn_Send_Click);
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.label4.Location = new System.Drawing.Point(69, 115);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(374, 15);
			this.label4.TabIndex = 7;
			this.label4.Text = "Note : To use muliple E-mail addresses seperate it  using comma(,)";
			this.textBox_frm.Location = new System.Drawing.Point(73, 29);
			this.textBox_frm.Name = "textBox_frm";
			this.textBox_frm.ReadOnly = true;
			this.textBox_frm.Size = new System.Drawing.Size(438, 21);
			this.textBox_frm.TabIndex = 8;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
			base.ClientSize = new System.Drawing.Size(631, 158);
			base.Controls.Add(this.textBox_frm);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.btn_Send);
			base.Controls.Add(this.btn_Settings);
			base.Controls.Add(this.textBox_to);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25f);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Direct_Mail";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Send Mail";
			base.Load += new System.EventHandler(Direct_Mail_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
