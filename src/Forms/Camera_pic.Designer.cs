namespace Project_ID_Card_Part1.Forms
{
    partial class Camera_pic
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
            this.components = new System.ComponentModel.Container();
            this.pictureBox_view = new System.Windows.Forms.PictureBox();
            this.label_camera = new System.Windows.Forms.Label();
            this.comboBox_camera = new System.Windows.Forms.ComboBox();
            this.label_resolution = new System.Windows.Forms.Label();
            this.comboBox_resolution = new System.Windows.Forms.ComboBox();
            this.button_capture = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.timer_frame = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_view)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_view
            // 
            this.pictureBox_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_view.BackColor = System.Drawing.Color.Black;
            this.pictureBox_view.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox_view.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_view.Name = "pictureBox_view";
            this.pictureBox_view.Size = new System.Drawing.Size(640, 480);
            this.pictureBox_view.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_view.TabIndex = 0;
            this.pictureBox_view.TabStop = false;
            this.pictureBox_view.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_view_Paint);
            this.pictureBox_view.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_view_MouseDown);
            this.pictureBox_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_view_MouseMove);
            // 
            // label_camera
            // 
            this.label_camera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_camera.AutoSize = true;
            this.label_camera.Location = new System.Drawing.Point(12, 507);
            this.label_camera.Name = "label_camera";
            this.label_camera.Size = new System.Drawing.Size(52, 13);
            this.label_camera.TabIndex = 1;
            this.label_camera.Text = "Camera :";
            // 
            // comboBox_camera
            // 
            this.comboBox_camera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_camera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_camera.Location = new System.Drawing.Point(70, 503);
            this.comboBox_camera.Name = "comboBox_camera";
            this.comboBox_camera.Size = new System.Drawing.Size(160, 21);
            this.comboBox_camera.TabIndex = 2;
            this.comboBox_camera.SelectedIndexChanged += new System.EventHandler(this.comboBox_camera_SelectedIndexChanged);
            // 
            // label_resolution
            // 
            this.label_resolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_resolution.AutoSize = true;
            this.label_resolution.Location = new System.Drawing.Point(240, 507);
            this.label_resolution.Name = "label_resolution";
            this.label_resolution.Size = new System.Drawing.Size(63, 13);
            this.label_resolution.TabIndex = 3;
            this.label_resolution.Text = "Resolution :";
            // 
            // comboBox_resolution
            // 
            this.comboBox_resolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_resolution.Location = new System.Drawing.Point(309, 503);
            this.comboBox_resolution.Name = "comboBox_resolution";
            this.comboBox_resolution.Size = new System.Drawing.Size(100, 21);
            this.comboBox_resolution.TabIndex = 4;
            this.comboBox_resolution.SelectedIndexChanged += new System.EventHandler(this.comboBox_resolution_SelectedIndexChanged);
            // 
            // button_capture
            // 
            this.button_capture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_capture.Location = new System.Drawing.Point(420, 501);
            this.button_capture.Name = "button_capture";
            this.button_capture.Size = new System.Drawing.Size(75, 25);
            this.button_capture.TabIndex = 5;
            this.button_capture.Text = "Capture";
            this.button_capture.UseVisualStyleBackColor = true;
            this.button_capture.Click += new System.EventHandler(this.button_capture_Click);
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.Enabled = false;
            this.button_save.Location = new System.Drawing.Point(501, 501);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 25);
            this.button_save.TabIndex = 6;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(582, 501);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(70, 25);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // timer_frame
            // 
            this.timer_frame.Interval = 100;
            this.timer_frame.Tick += new System.EventHandler(this.timer_frame_Tick);
            // 
            // Camera_pic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(664, 538);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_capture);
            this.Controls.Add(this.comboBox_resolution);
            this.Controls.Add(this.label_resolution);
            this.Controls.Add(this.comboBox_camera);
            this.Controls.Add(this.label_camera);
            this.Controls.Add(this.pictureBox_view);
            this.MinimizeBox = false;
            this.Name = "Camera_pic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Camera";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Camera_pic_FormClosing);
            this.Load += new System.EventHandler(this.Camera_pic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_view)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_view;
        private System.Windows.Forms.Label label_camera;
        private System.Windows.Forms.ComboBox comboBox_camera;
        private System.Windows.Forms.Label label_resolution;
        private System.Windows.Forms.ComboBox comboBox_resolution;
        private System.Windows.Forms.Button button_capture;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Timer timer_frame;
    }
}
