namespace Project_ID_Card_Part1
{
    partial class Text_Properties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_text = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Text_cb_datasource = new Barcode_Software.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Text_cb_series = new Barcode_Software.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Text_cb_Excel_Col = new Barcode_Software.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Text :";
            this.textBox_text.Location = new System.Drawing.Point(120, 12);
            this.textBox_text.Name = "textBox_text";
            this.textBox_text.Multiline = true;
            this.textBox_text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_text.Size = new System.Drawing.Size(150, 60);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 86);
            this.label2.Name = "label2";
            this.label2.Text = "Data source :";
            this.Text_cb_datasource.Location = new System.Drawing.Point(120, 82);
            this.Text_cb_datasource.Name = "Text_cb_datasource";
            this.Text_cb_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_datasource.Size = new System.Drawing.Size(150, 21);
            this.Text_cb_datasource.SelectedIndexChanged += new System.EventHandler(this.Text_cb_datasource_SelectedIndexChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Text = "Series :";
            this.Text_cb_series.Location = new System.Drawing.Point(120, 112);
            this.Text_cb_series.Name = "Text_cb_series";
            this.Text_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_series.Size = new System.Drawing.Size(150, 21);
            this.Text_cb_series.SelectedIndexChanged += new System.EventHandler(this.Text_cb_series_SelectedIndexChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 146);
            this.label4.Name = "label4";
            this.label4.Text = "Excel column :";
            this.Text_cb_Excel_Col.Location = new System.Drawing.Point(120, 142);
            this.Text_cb_Excel_Col.Name = "Text_cb_Excel_Col";
            this.Text_cb_Excel_Col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_Excel_Col.Size = new System.Drawing.Size(150, 21);
            this.Text_cb_Excel_Col.SelectedIndexChanged += new System.EventHandler(this.Text_cb_Excel_Col_SelectedIndexChanged);
            this.button_ok.Location = new System.Drawing.Point(122, 180);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(203, 180);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(290, 217);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_text);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Text_cb_datasource);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Text_cb_series);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Text_cb_Excel_Col);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Text_Properties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_text;
        private System.Windows.Forms.Label label2;
        public Barcode_Software.ComboBox Text_cb_datasource;
        private System.Windows.Forms.Label label3;
        public Barcode_Software.ComboBox Text_cb_series;
        private System.Windows.Forms.Label label4;
        public Barcode_Software.ComboBox Text_cb_Excel_Col;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
