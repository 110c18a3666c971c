namespace Project_ID_Card_Part1
{
    partial class ViewAll_DataBindTable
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_excel = new System.Windows.Forms.TabPage();
            this.tabPage_series = new System.Windows.Forms.TabPage();
            this.dataGridView_excel = new System.Windows.Forms.DataGridView();
            this.dataGridView_series = new System.Windows.Forms.DataGridView();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage_excel.SuspendLayout();
            this.tabPage_series.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_series)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_excel);
            this.tabControl1.Controls.Add(this.tabPage_series);
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(736, 461);
            // 
            // tabPage_excel
            // 
            this.tabPage_excel.Controls.Add(this.dataGridView_excel);
            this.tabPage_excel.Name = "tabPage_excel";
            this.tabPage_excel.Text = "Excel Data";
            this.tabPage_excel.UseVisualStyleBackColor = true;
            // 
            // tabPage_series
            // 
            this.tabPage_series.Controls.Add(this.dataGridView_series);
            this.tabPage_series.Name = "tabPage_series";
            this.tabPage_series.Text = "Series Data";
            this.tabPage_series.UseVisualStyleBackColor = true;
            // 
            // dataGridView_excel
            // 
            this.dataGridView_excel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_excel.Name = "dataGridView_excel";
            // 
            // dataGridView_series
            // 
            this.dataGridView_series.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_series.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_series.Name = "dataGridView_series";
            // 
            // button_ok
            // 
            this.button_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_ok.Location = new System.Drawing.Point(592, 483);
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
            this.button_cancel.Location = new System.Drawing.Point(673, 483);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // ViewAll_DataBindTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Card Data";
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.Name = "ViewAll_DataBindTable";
            this.Load += new System.EventHandler(this.ViewAll_DataBindTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_series)).EndInit();
            this.tabPage_series.ResumeLayout(false);
            this.tabPage_series.PerformLayout();
            this.tabPage_excel.ResumeLayout(false);
            this.tabPage_excel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_excel;
        private System.Windows.Forms.TabPage tabPage_series;
        private System.Windows.Forms.DataGridView dataGridView_excel;
        private System.Windows.Forms.DataGridView dataGridView_series;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
