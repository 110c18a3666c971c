namespace Project_ID_Card_Part1.Forms.LOG
{
    partial class Log_Record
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
            this.panel_filter = new System.Windows.Forms.Panel();
            this.label_from = new System.Windows.Forms.Label();
            this.dateTimePicker_from = new System.Windows.Forms.DateTimePicker();
            this.label_to = new System.Windows.Forms.Label();
            this.dateTimePicker_to = new System.Windows.Forms.DateTimePicker();
            this.label_search = new System.Windows.Forms.Label();
            this.textBox_search = new System.Windows.Forms.TextBox();
            this.button_show = new System.Windows.Forms.Button();
            this.label_count = new System.Windows.Forms.Label();
            this.dataGridView_records = new System.Windows.Forms.DataGridView();
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.button_view = new System.Windows.Forms.Button();
            this.button_on_card = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_export = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.panel_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_records)).BeginInit();
            this.panel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_filter
            // 
            this.panel_filter.Controls.Add(this.label_from);
            this.panel_filter.Controls.Add(this.dateTimePicker_from);
            this.panel_filter.Controls.Add(this.label_to);
            this.panel_filter.Controls.Add(this.dateTimePicker_to);
            this.panel_filter.Controls.Add(this.label_search);
            this.panel_filter.Controls.Add(this.textBox_search);
            this.panel_filter.Controls.Add(this.button_show);
            this.panel_filter.Controls.Add(this.label_count);
            this.panel_filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_filter.Location = new System.Drawing.Point(0, 0);
            this.panel_filter.Name = "panel_filter";
            this.panel_filter.Size = new System.Drawing.Size(884, 45);
            this.panel_filter.TabIndex = 0;
            // 
            // label_from
            // 
            this.label_from.AutoSize = true;
            this.label_from.Location = new System.Drawing.Point(12, 16);
            this.label_from.Name = "label_from";
            this.label_from.Size = new System.Drawing.Size(36, 13);
            this.label_from.TabIndex = 0;
            this.label_from.Text = "From :";
            // 
            // dateTimePicker_from
            // 
            this.dateTimePicker_from.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_from.Location = new System.Drawing.Point(54, 12);
            this.dateTimePicker_from.Name = "dateTimePicker_from";
            this.dateTimePicker_from.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_from.TabIndex = 1;
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(166, 16);
            this.label_to.Name = "label_to";
            this.label_to.Size = new System.Drawing.Size(26, 13);
            this.label_to.TabIndex = 2;
            this.label_to.Text = "To :";
            // 
            // dateTimePicker_to
            // 
            this.dateTimePicker_to.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_to.Location = new System.Drawing.Point(198, 12);
            this.dateTimePicker_to.Name = "dateTimePicker_to";
            this.dateTimePicker_to.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_to.TabIndex = 3;
            // 
            // label_search
            // 
            this.label_search.AutoSize = true;
            this.label_search.Location = new System.Drawing.Point(312, 16);
            this.label_search.Name = "label_search";
            this.label_search.Size = new System.Drawing.Size(41, 13);
            this.label_search.TabIndex = 4;
            this.label_search.Text = "Name :";
            // 
            // textBox_search
            // 
            this.textBox_search.Location = new System.Drawing.Point(359, 12);
            this.textBox_search.Name = "textBox_search";
            this.textBox_search.Size = new System.Drawing.Size(180, 20);
            this.textBox_search.TabIndex = 5;
            // 
            // button_show
            // 
            this.button_show.Location = new System.Drawing.Point(552, 9);
            this.button_show.Name = "button_show";
            this.button_show.Size = new System.Drawing.Size(80, 26);
            this.button_show.TabIndex = 6;
            this.button_show.Text = "Show";
            this.button_show.UseVisualStyleBackColor = true;
            this.button_show.Click += new System.EventHandler(this.button_show_Click);
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Location = new System.Drawing.Point(648, 16);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(0, 13);
            this.label_count.TabIndex = 7;
            // 
            // dataGridView_records
            // 
            this.dataGridView_records.AllowUserToAddRows = false;
            this.dataGridView_records.AllowUserToDeleteRows = false;
            this.dataGridView_records.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_records.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_records.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_records.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_records.Location = new System.Drawing.Point(0, 45);
            this.dataGridView_records.MultiSelect = false;
            this.dataGridView_records.Name = "dataGridView_records";
            this.dataGridView_records.ReadOnly = true;
            this.dataGridView_records.RowHeadersVisible = false;
            this.dataGridView_records.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_records.Size = new System.Drawing.Size(884, 371);
            this.dataGridView_records.TabIndex = 1;
            this.dataGridView_records.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_records_CellDoubleClick);
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.button_view);
            this.panel_buttons.Controls.Add(this.button_on_card);
            this.panel_buttons.Controls.Add(this.button_delete);
            this.panel_buttons.Controls.Add(this.button_export);
            this.panel_buttons.Controls.Add(this.button_close);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Location = new System.Drawing.Point(0, 416);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(884, 45);
            this.panel_buttons.TabIndex = 2;
            // 
            // button_view
            // 
            this.button_view.Location = new System.Drawing.Point(12, 9);
            this.button_view.Name = "button_view";
            this.button_view.Size = new System.Drawing.Size(110, 27);
            this.button_view.TabIndex = 0;
            this.button_view.Text = "View Slip";
            this.button_view.UseVisualStyleBackColor = true;
            this.button_view.Click += new System.EventHandler(this.button_view_Click);
            // 
            // button_on_card
            // 
            this.button_on_card.Location = new System.Drawing.Point(128, 9);
            this.button_on_card.Name = "button_on_card";
            this.button_on_card.Size = new System.Drawing.Size(110, 27);
            this.button_on_card.TabIndex = 1;
            this.button_on_card.Text = "Show on Card";
            this.button_on_card.UseVisualStyleBackColor = true;
            this.button_on_card.Click += new System.EventHandler(this.button_on_card_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(244, 9);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(110, 27);
            this.button_delete.TabIndex = 2;
            this.button_delete.Text = "Delete";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(360, 9);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(110, 27);
            this.button_export.TabIndex = 3;
            this.button_export.Text = "Export to Excel";
            this.button_export.UseVisualStyleBackColor = true;
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Location = new System.Drawing.Point(782, 9);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(90, 27);
            this.button_close.TabIndex = 4;
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            // 
            // Log_Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.dataGridView_records);
            this.Controls.Add(this.panel_buttons);
            this.Controls.Add(this.panel_filter);
            this.MinimumSize = new System.Drawing.Size(700, 300);
            this.Name = "Log_Record";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visitors Records";
            this.Load += new System.EventHandler(this.Log_Record_Load);
            this.panel_filter.ResumeLayout(false);
            this.panel_filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_records)).EndInit();
            this.panel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_filter;
        private System.Windows.Forms.Label label_from;
        private System.Windows.Forms.DateTimePicker dateTimePicker_from;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.DateTimePicker dateTimePicker_to;
        private System.Windows.Forms.Label label_search;
        private System.Windows.Forms.TextBox textBox_search;
        private System.Windows.Forms.Button button_show;
        private System.Windows.Forms.Label label_count;
        private System.Windows.Forms.DataGridView dataGridView_records;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.Button button_view;
        private System.Windows.Forms.Button button_on_card;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.Button button_export;
        private System.Windows.Forms.Button button_close;
    }
}
