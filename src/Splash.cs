/*
 * Shows Form1.mainobj.SOFTWARE_NAME with a loading line in a borderless centred window. Shown
 * starts a one-second timer, and its first Tick closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The splash window Form1's constructor shows while the designer starts; it closes itself
    /// after a moment.
    /// </summary>
    public class Splash : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label_name;
        private Timer timer_close;

        public Splash()
        {
            InitializeComponent();
            label_name.Text = Form1.mainobj.SOFTWARE_NAME + "\n\nLoading ...";
        }

        private void Splash_Shown(object sender, EventArgs e)
        {
            timer_close.Start();
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            // Stopped first so no further tick reaches the closing form.
            timer_close.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_name = new Label();
            this.timer_close = new Timer(this.components);
            this.SuspendLayout();
            this.label_name.Dock = DockStyle.Fill;
            this.label_name.Font = new Font("Verdana", 14F, FontStyle.Bold);
            this.label_name.ForeColor = Color.FromArgb(64, 64, 64);
            this.label_name.Name = "label_name";
            this.label_name.TextAlign = ContentAlignment.MiddleCenter;
            this.timer_close.Interval = 1000;
            this.timer_close.Tick += new EventHandler(this.timer_close_Tick);
            this.BackColor = Color.FromArgb(241, 244, 250);
            this.ClientSize = new Size(480, 200);
            this.Controls.Add(this.label_name);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.Splash_Shown);
            this.ResumeLayout(false);
        }
    }
}
