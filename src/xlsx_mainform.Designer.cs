namespace Project_ID_Card_Part1
{
    partial class xlsx_mainform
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
            this.label_file = new System.Windows.Forms.Label();
            this.label_read_method = new System.Windows.Forms.Label();
            this.label_sheets = new System.Windows.Forms.Label();
            this.listBox_sheets = new System.Windows.Forms.ListBox();
            this.checkBox_header = new System.Windows.Forms.CheckBox();
            this.dataGridView_sheet = new System.Windows.Forms.DataGridView();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sheet)).BeginInit();
            this.SuspendLayout();
            // 
            // label_file
            // 
            this.label_file.AutoSize = true;
            this.label_file.Location = new System.Drawing.Point(12, 12);
            this.label_file.Name = "label_file";
            this.label_file.Text = "";
            // 
            // label_read_method
            // 
            this.label_read_method.AutoSize = true;
            this.label_read_method.Location = new System.Drawing.Point(12, 32);
            this.label_read_method.Name = "label_read_method";
            this.label_read_method.Text = "";
            // 
            // label_sheets
            // 
            this.label_sheets.AutoSize = true;
            this.label_sheets.Location = new System.Drawing.Point(12, 58);
            this.label_sheets.Name = "label_sheets";
            this.label_sheets.Text = "Sheets :";
            // 
            // listBox_sheets
            // 
            this.listBox_sheets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.listBox_sheets.IntegralHeight = false;
            this.listBox_sheets.Location = new System.Drawing.Point(12, 78);
            this.listBox_sheets.Name = "listBox_sheets";
            this.listBox_sheets.Size = new System.Drawing.Size(150, 335);
            this.listBox_sheets.SelectedIndexChanged += new System.EventHandler(this.Show_Sheet);
            // 
            // checkBox_header
            // 
            this.checkBox_header.AutoSize = true;
            this.checkBox_header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_header.Checked = true;
            this.checkBox_header.Location = new System.Drawing.Point(175, 56);
            this.checkBox_header.Name = "checkBox_header";
            this.checkBox_header.Text = "First row holds the column names";
            this.checkBox_header.CheckedChanged += new System.EventHandler(this.Show_Sheet);
            // 
            // dataGridView_sheet
            // 
            this.dataGridView_sheet.AllowUserToAddRows = false;
            this.dataGridView_sheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView_sheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_sheet.Location = new System.Drawing.Point(175, 78);
            this.dataGridView_sheet.Name = "dataGridView_sheet";
            this.dataGridView_sheet.ReadOnly = true;
            this.dataGridView_sheet.Size = new System.Drawing.Size(453, 335);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_ok.Location = new System.Drawing.Point(472, 423);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(553, 423);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // xlsx_mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel File";
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(this.label_file);
            this.Controls.Add(this.label_read_method);
            this.Controls.Add(this.label_sheets);
            this.Controls.Add(this.listBox_sheets);
            this.Controls.Add(this.checkBox_header);
            this.Controls.Add(this.dataGridView_sheet);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Name = "xlsx_mainform";
            this.Load += new System.EventHandler(this.xlsx_mainform_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xlsx_mainform_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sheet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_file;
        private System.Windows.Forms.Label label_read_method;
        private System.Windows.Forms.Label label_sheets;
        private System.Windows.Forms.ListBox listBox_sheets;
        private System.Windows.Forms.CheckBox checkBox_header;
        private System.Windows.Forms.DataGridView dataGridView_sheet;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
