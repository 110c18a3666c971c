// The code names these panels and Right_Side_Properties both as Bzns_Card_Designer.X and, in files
// of Project_ID_Card_Part1, as plain X; this makes the namespace known to every file.
global using Bzns_Card_Designer;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Bzns_Card_Designer
{
    /// <summary>
    /// The card background panel on the right: the path of the side's background picture
    /// (textBox1) and its colour settings (brightness, contrast, hue, opacity, gray, sepia,
    /// invert, flips). The settings are kept on the active side, and the side's picture is
    /// rebuilt from its file with them.
    /// </summary>
    public class UC_colorwheel : UserControl
    {
        public static UC_colorwheel UC_colorobj;

        /// <summary>
        /// Set by code that changed the side's background itself (not this panel's controls):
        /// the next update_card_background_image first loads the controls from the side.
        /// </summary>
        public bool Function_not_loaded_from_button_click;

        /// <summary>The colour scheme saved with the card (Mypanel.CLR_SCM_VAL).</summary>
        public int iScheme;

        public Panel panel1;
        public TextBox textBox1;
        private TrackBar trackBar_brightness, trackBar_contrast, trackBar_hue, trackBar_opacity;
        private CheckBox checkBox_gray, checkBox_sepia, checkBox_invert, checkBox_flip_v, checkBox_flip_h;
        private bool loading;

        public UC_colorwheel(Form1 form)
        {
            UC_colorobj = this;
            this.loading = true;
            this.Dock = DockStyle.Fill;
            this.panel1 = new Panel();
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Enabled = false;
            this.Controls.Add(this.panel1);

            Panel sliders = new Panel();
            sliders.Location = new Point(0, 30);
            sliders.Size = new Size(240, 4 * 45);
            this.panel1.Controls.Add(sliders);
            this.textBox1 = new TextBox();
            this.textBox1.ReadOnly = true;
            this.textBox1.SetBounds(6, 4, 228, 22);
            this.panel1.Controls.Add(this.textBox1);

            this.trackBar_brightness = Slider(sliders, 0, "Brightness", -100, 100);
            this.trackBar_contrast = Slider(sliders, 1, "Contrast", 10, 30);
            this.trackBar_hue = Slider(sliders, 2, "Hue", -180, 180);
            this.trackBar_opacity = Slider(sliders, 3, "Opacity", 0, 100);
            this.checkBox_gray = Check(this.panel1, 0, "Gray scale");
            this.checkBox_sepia = Check(this.panel1, 1, "Sepia");
            this.checkBox_invert = Check(this.panel1, 2, "Invert colour");
            this.checkBox_flip_v = Check(this.panel1, 3, "Flip vertical");
            this.checkBox_flip_h = Check(this.panel1, 4, "Flip horizontal");
            this.Size = new Size(240, 30 + 4 * 45 + 5 * 22 + 10);
            this.loading = false;
        }

        private TrackBar Slider(Panel host, int row, string caption, int min, int max)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(6, row * 45, 80, 16);
            TrackBar bar = new TrackBar();
            bar.SetBounds(0, row * 45 + 14, 236, 30);
            bar.Minimum = min;
            bar.Maximum = max;
            bar.TickStyle = TickStyle.None;
            bar.ValueChanged += this.Setting_Changed;
            host.Controls.Add(label);
            host.Controls.Add(bar);
            return bar;
        }

        private CheckBox Check(Panel host, int row, string caption)
        {
            CheckBox box = new CheckBox();
            box.Text = caption;
            box.SetBounds(6, 30 + 4 * 45 + row * 22, 200, 20);
            box.CheckedChanged += this.Setting_Changed;
            host.Controls.Add(box);
            return box;
        }

        /// <summary>A control of the panel changed: the side takes the value and is redrawn.</summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            Mypanel side = Form1.mainobj.Activepanel;
            if (this.loading || side == null) return;
            side.BRIGHTNESS = this.trackBar_brightness.Value;
            side.CONTRAST = this.trackBar_contrast.Value / 10f;
            side.HUE = this.trackBar_hue.Value;
            side.transperency = this.trackBar_opacity.Value;
            side.GRAYSCALE = this.checkBox_gray.Checked;
            side.SEPIA = this.checkBox_sepia.Checked;
            side.Invert_Color = this.checkBox_invert.Checked;
            side.FIV = this.checkBox_flip_v.Checked;
            side.FIH = this.checkBox_flip_h.Checked;
            this.Function_not_loaded_from_button_click = false;
            this.update_card_background_image();
            Form1.mainobj.Change_card_bg_flag();
        }

        /// <summary>
        /// Rebuilds the active side's background picture from its file with the side's colour
        /// settings. The panel is enabled only while the side's background is a picture file.
        /// </summary>
        public void update_card_background_image()
        {
            Mypanel side = Form1.mainobj.Activepanel;
            if (side == null) return;
            bool picture = side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && File.Exists(side.STYLE_ADDRESS);
            this.panel1.Enabled = picture;
            if (!picture) return;
            if (this.Function_not_loaded_from_button_click)
            {
                this.Function_not_loaded_from_button_click = false;
                this.loading = true;
                this.textBox1.Text = side.STYLE_ADDRESS;
                this.trackBar_brightness.Value = Math.Max(-100, Math.Min(100, side.BRIGHTNESS));
                this.trackBar_contrast.Value = Math.Max(10, Math.Min(30, (int)(side.CONTRAST * 10)));
                this.trackBar_hue.Value = Math.Max(-180, Math.Min(180, side.HUE));
                this.trackBar_opacity.Value = Math.Max(0, Math.Min(100, side.transperency));
                this.checkBox_gray.Checked = side.GRAYSCALE;
                this.checkBox_sepia.Checked = side.SEPIA;
                this.checkBox_invert.Checked = side.Invert_Color;
                this.checkBox_flip_v.Checked = side.FIV;
                this.checkBox_flip_h.Checked = side.FIH;
                this.loading = false;
            }
            // The side applies its opacity itself when it draws, so -1 skips it here.
            Image source = Image.FromFile(side.STYLE_ADDRESS.Replace('\\', '/'));
            side.MyCard_Image = My_Get_and_Set.Image_Processor_f(source, side.SEPIA, side.GRAYSCALE, side.FIV, side.FIH, side.rotate_image, side.BRIGHTNESS, side.CONTRAST, side.HUE, -1, side.Invert_Color);
            source.Dispose();
            side.Invalidate();
        }

        /// <summary>Puts the active side's colour settings and this panel back to their defaults.</summary>
        public void reset_image_processing()
        {
            Mypanel side = Form1.mainobj.Activepanel;
            this.loading = true;
            this.trackBar_brightness.Value = 0;
            this.trackBar_contrast.Value = 10;
            this.trackBar_hue.Value = 0;
            this.trackBar_opacity.Value = 100;
            this.checkBox_gray.Checked = this.checkBox_sepia.Checked = this.checkBox_invert.Checked = false;
            this.checkBox_flip_v.Checked = this.checkBox_flip_h.Checked = false;
            this.loading = false;
            if (side == null) return;
            side.BRIGHTNESS = 0;
            side.CONTRAST = 1;
            side.HUE = 0;
            side.transperency = 100;
            side.rotate_image = 0;
            side.GRAYSCALE = side.SEPIA = side.Invert_Color = side.FIV = side.FIH = false;
        }
    }
}
