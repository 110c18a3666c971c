namespace Project_ID_Card_Part1
{
    partial class Picture_Property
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
            this.t_PicBox1 = new Project_ID_Card_Part1.T_PicBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_browse = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.imageediting_cb_selectsource = new Barcode_Software.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.imageediting_cb_series = new Barcode_Software.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.image_cb_excel_col = new Barcode_Software.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Picture :";
            this.t_PicBox1.Location = new System.Drawing.Point(120, 12);
            this.t_PicBox1.Name = "t_PicBox1";
            this.t_PicBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.t_PicBox1.Size = new System.Drawing.Size(150, 100);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 126);
            this.label2.Name = "label2";
            this.label2.Text = "Image file :";
            this.textBox_path.Location = new System.Drawing.Point(120, 122);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.ReadOnly = true;
            this.textBox_path.Size = new System.Drawing.Size(150, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 156);
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.button_browse.Location = new System.Drawing.Point(120, 152);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(150, 23);
            this.button_browse.UseVisualStyleBackColor = false;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            this.button_browse.Text = "Browse...";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Data source :";
            this.imageediting_cb_selectsource.Location = new System.Drawing.Point(120, 182);
            this.imageediting_cb_selectsource.Name = "imageediting_cb_selectsource";
            this.imageediting_cb_selectsource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_selectsource.Size = new System.Drawing.Size(150, 21);
            this.imageediting_cb_selectsource.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_selectsource_SelectedIndexChanged);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 216);
            this.label5.Name = "label5";
            this.label5.Text = "Series :";
            this.imageediting_cb_series.Location = new System.Drawing.Point(120, 212);
            this.imageediting_cb_series.Name = "imageediting_cb_series";
            this.imageediting_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_series.Size = new System.Drawing.Size(150, 21);
            this.imageediting_cb_series.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_series_SelectedIndexChanged);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 246);
            this.label6.Name = "label6";
            this.label6.Text = "Excel column :";
            this.image_cb_excel_col.Location = new System.Drawing.Point(120, 242);
            this.image_cb_excel_col.Name = "image_cb_excel_col";
            this.image_cb_excel_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.image_cb_excel_col.Size = new System.Drawing.Size(150, 21);
            this.image_cb_excel_col.SelectedIndexChanged += new System.EventHandler(this.image_cb_excel_col_SelectedIndexChanged);
            this.button_ok.Location = new System.Drawing.Point(122, 280);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(203, 280);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(290, 317);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.t_PicBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_path);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.imageediting_cb_selectsource);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.imageediting_cb_series);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.image_cb_excel_col);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Picture_Property";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Picture Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public Project_ID_Card_Part1.T_PicBox t_PicBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.Label label4;
        public Barcode_Software.ComboBox imageediting_cb_selectsource;
        private System.Windows.Forms.Label label5;
        public Barcode_Software.ComboBox imageediting_cb_series;
        private System.Windows.Forms.Label label6;
        public Barcode_Software.ComboBox image_cb_excel_col;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
