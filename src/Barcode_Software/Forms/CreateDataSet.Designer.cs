namespace Barcode_Software.Forms
{
    partial class CreateDataSet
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
            this.panel_first = new System.Windows.Forms.Panel();
            this.label_lists = new System.Windows.Forms.Label();
            this.listBox_lists = new System.Windows.Forms.ListBox();
            this.button_new = new System.Windows.Forms.Button();
            this.button_view = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.panel_last = new System.Windows.Forms.Panel();
            this.label_how = new System.Windows.Forms.Label();
            this.button_type_values = new System.Windows.Forms.Button();
            this.button_import = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.panel_first.SuspendLayout();
            this.panel_last.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_first
            // 
            this.panel_first.Controls.Add(this.label_lists);
            this.panel_first.Controls.Add(this.listBox_lists);
            this.panel_first.Controls.Add(this.button_new);
            this.panel_first.Controls.Add(this.button_view);
            this.panel_first.Controls.Add(this.button_delete);
            this.panel_first.Controls.Add(this.button_close);
            this.panel_first.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_first.Name = "panel_first";
            this.panel_first.Size = new System.Drawing.Size(460, 380);
            // 
            // label_lists
            // 
            this.label_lists.AutoSize = true;
            this.label_lists.Location = new System.Drawing.Point(12, 12);
            this.label_lists.Name = "label_lists";
            this.label_lists.Text = "Data lists :";
            // 
            // listBox_lists
            // 
            this.listBox_lists.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBox_lists.IntegralHeight = false;
            this.listBox_lists.Location = new System.Drawing.Point(12, 32);
            this.listBox_lists.Name = "listBox_lists";
            this.listBox_lists.Size = new System.Drawing.Size(320, 300);
            this.listBox_lists.DoubleClick += new System.EventHandler(this.button_view_Click);
            // 
            // button_new
            // 
            this.button_new.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_new.Location = new System.Drawing.Point(344, 32);
            this.button_new.Name = "button_new";
            this.button_new.Size = new System.Drawing.Size(104, 25);
            this.button_new.Text = "New...";
            this.button_new.UseVisualStyleBackColor = true;
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // button_view
            // 
            this.button_view.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_view.Location = new System.Drawing.Point(344, 63);
            this.button_view.Name = "button_view";
            this.button_view.Size = new System.Drawing.Size(104, 25);
            this.button_view.Text = "View / Edit";
            this.button_view.UseVisualStyleBackColor = true;
            this.button_view.Click += new System.EventHandler(this.button_view_Click);
            // 
            // button_delete
            // 
            this.button_delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_delete.Location = new System.Drawing.Point(344, 94);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(104, 25);
            this.button_delete.Text = "Delete";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Location = new System.Drawing.Point(344, 343);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(104, 25);
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // panel_last
            // 
            this.panel_last.Controls.Add(this.label_how);
            this.panel_last.Controls.Add(this.button_type_values);
            this.panel_last.Controls.Add(this.button_import);
            this.panel_last.Controls.Add(this.button_back);
            this.panel_last.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_last.Name = "panel_last";
            this.panel_last.Size = new System.Drawing.Size(460, 380);
            this.panel_last.Visible = false;
            // 
            // label_how
            // 
            this.label_how.AutoSize = true;
            this.label_how.Location = new System.Drawing.Point(12, 12);
            this.label_how.Name = "label_how";
            this.label_how.Text = "How do you want to fill the new list?";
            // 
            // button_type_values
            // 
            this.button_type_values.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.button_type_values.Location = new System.Drawing.Point(12, 40);
            this.button_type_values.Name = "button_type_values";
            this.button_type_values.Size = new System.Drawing.Size(200, 25);
            this.button_type_values.Text = "Type the values";
            this.button_type_values.UseVisualStyleBackColor = true;
            this.button_type_values.Click += new System.EventHandler(this.button_type_values_Click);
            // 
            // button_import
            // 
            this.button_import.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.button_import.Location = new System.Drawing.Point(12, 71);
            this.button_import.Name = "button_import";
            this.button_import.Size = new System.Drawing.Size(200, 25);
            this.button_import.Text = "Import from a file or folder";
            this.button_import.UseVisualStyleBackColor = true;
            this.button_import.Click += new System.EventHandler(this.button_import_Click);
            // 
            // button_back
            // 
            this.button_back.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.button_back.Location = new System.Drawing.Point(12, 343);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(75, 25);
            this.button_back.Text = "< Back";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // CreateDataSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 380);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Lists";
            this.CancelButton = this.button_close;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Controls.Add(this.panel_first);
            this.Controls.Add(this.panel_last);
            this.Name = "CreateDataSet";
            this.Load += new System.EventHandler(this.CreateDataSet_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateDataSet_FormClosed);
            this.panel_last.ResumeLayout(false);
            this.panel_last.PerformLayout();
            this.panel_first.ResumeLayout(false);
            this.panel_first.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_first;
        private System.Windows.Forms.Label label_lists;
        private System.Windows.Forms.ListBox listBox_lists;
        private System.Windows.Forms.Button button_new;
        private System.Windows.Forms.Button button_view;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Panel panel_last;
        private System.Windows.Forms.Label label_how;
        private System.Windows.Forms.Button button_type_values;
        private System.Windows.Forms.Button button_import;
        private System.Windows.Forms.Button button_back;
    }
}
