/*
 * Builds the picture panel in code and links it to whichever T_PicBox is selected on the main
 * form. Load_From_Picture copies the picture's effect values into the sliders, check boxes and
 * rotate box. Whenever any one of those changes, Setting_Changed copies all of them back, then
 * Update_Picture rebuilds the image from its file through Image_Processor and repaints the card.
 * The loading flag must be on around any code that writes the controls; otherwise each write fires
 * Setting_Changed, overwrites the picture with half-loaded values and adds undo steps. A locked
 * picture, or a selection that is not a picture, makes every handler do nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The picture panel on the right. Its "Picture" tab shows the selected picture's file and
    /// changes it (browse, image library, camera) or its data source; its "Adjust" tab sets the
    /// picture's effects. Each change is stored on the selected T_PicBox and its image is
    /// rebuilt from the file.
    /// </summary>
    public class UC_colorwheel_pic : UserControl
    {
        /// <summary>
        /// Set by the constructor, so it always holds the most recently built panel.
        /// </summary>
        public static UC_colorwheel_pic UC_colorobj_pic;

        public Panel panel1;
        public TabControl tabControl_img_tool_prop;
        public TextBox textBox_img_path;
        public Button button_browse, button_lib, button_camera;
        public Barcode_Software.ComboBox imageediting_cb_series, image_cb_excel_col;
        public CheckBox chb_flip_vertical, chb_flip_horizotal;
        public NumericUpDown numericUpDown_rotate_angle;
        private TrackBar trackBar_brightness, trackBar_contrast, trackBar_hue, trackBar_opacity;
        private CheckBox checkBox_gray, checkBox_sepia, checkBox_invert;
        private bool loading, dragged;

        public UC_colorwheel_pic(Form1 form)
        {
            UC_colorobj_pic = this;
            // Keeps Setting_Changed idle while this constructor gives the controls their starting
            // values.
            this.loading = true;
            this.Dock = DockStyle.Fill;
            this.panel1 = new Panel();
            this.panel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.panel1);
            this.tabControl_img_tool_prop = new TabControl();
            this.tabControl_img_tool_prop.Dock = DockStyle.Fill;
            TabPage picture = new TabPage("Picture"), adjust = new TabPage("Adjust");
            this.tabControl_img_tool_prop.TabPages.AddRange(new[] { picture, adjust });
            this.panel1.Controls.Add(this.tabControl_img_tool_prop);

            this.textBox_img_path = new TextBox();
            this.textBox_img_path.ReadOnly = true;
            this.textBox_img_path.SetBounds(6, 6, 220, 22);
            // The box is read-only, so its text changes only from code; each change reloads the
            // effect controls from the selected picture.
            this.textBox_img_path.TextChanged += delegate { this.Load_From_Picture(); };
            this.button_browse = Push(picture, "Browse...", 6);
            this.button_lib = Push(picture, "Library...", 82);
            this.button_camera = Push(picture, "Camera...", 158);
            this.button_browse.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = Form1.mainobj.image_file_ext_filter;
                    if (dialog.ShowDialog(this) == DialogResult.OK) this.Set_Picture(dialog.FileName);
                }
            };
            this.button_lib.Click += delegate
            {
                Image_library library = new Image_library();
                if (library.ShowDialog(this) == DialogResult.OK) this.Set_Picture(library.ImageLocation);
                // The library dialog is disposed after ImageLocation has been read, whatever the
                // dialog returned.
                library.Dispose();
            };
            this.button_camera.Click += delegate { Form1.mainobj.open_camera_box("C"); };
            this.imageediting_cb_series = UC_colorwheel_text.List(picture, "imageediting_cb_series", "Series", 66, 136, "imageediting_cb_selectsource", 1);
            this.image_cb_excel_col = UC_colorwheel_text.List(picture, "image_cb_excel_col", "Excel column", 94, 136, "imageediting_cb_selectsource", 2);
            // The lists saved so far; later ones come through Form1.Refresh_db_list_in_txt_img_combo.
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref this.imageediting_cb_series, false, false);
            picture.Controls.Add(this.textBox_img_path);

            Panel sliders = new Panel();
            // Four slider rows of 45 pixels each. The check boxes on the Adjust tab start below
            // them at y 180 (4 * 45), 22 pixels apart.
            sliders.SetBounds(0, 0, 232, 4 * 45);
            adjust.Controls.Add(sliders);
            this.trackBar_brightness = this.Slider(sliders, 0, "Brightness", -100, 100);
            // Contrast is kept in tenths: the bar's 0 to 30 stands for 0.0 to 3.0, and 10 is the
            // value reset_image_processing restores.
            this.trackBar_contrast = this.Slider(sliders, 1, "Contrast", 0, 30);
            this.trackBar_hue = this.Slider(sliders, 2, "Hue", -180, 180);
            this.trackBar_opacity = this.Slider(sliders, 3, "Opacity", 0, 100);
            this.checkBox_gray = this.Check(adjust, 0, "Gray scale");
            this.checkBox_sepia = this.Check(adjust, 1, "Sepia");
            this.checkBox_invert = this.Check(adjust, 2, "Invert colour");
            this.chb_flip_vertical = this.Check(adjust, 3, "Flip vertical");
            this.chb_flip_horizotal = this.Check(adjust, 4, "Flip horizontal");
            Label rotate = new Label();
            rotate.Text = "Rotate";
            // The rotate row sits under the five check boxes at 180 + 110 = 290, with the label 4
            // pixels lower so it lines up with the box's text.
            rotate.SetBounds(6, 4 * 45 + 5 * 22 + 4, 60, 16);
            this.numericUpDown_rotate_angle = new NumericUpDown();
            // Minimum stays at the default of 0, so the angle runs from 0 to 360.
            this.numericUpDown_rotate_angle.Maximum = 360;
            this.numericUpDown_rotate_angle.SetBounds(70, 4 * 45 + 5 * 22, 70, 22);
            this.numericUpDown_rotate_angle.ValueChanged += this.Setting_Changed;
            adjust.Controls.Add(rotate);
            adjust.Controls.Add(this.numericUpDown_rotate_angle);
            // Dock is Fill, so this size holds only until the panel is placed in a parent.
            this.Size = new Size(240, 4 * 45 + 6 * 22 + 40);
            this.loading = false;
        }

        private static Button Push(Control host, string caption, int left)
        {
            Button button = new Button();
            button.Text = caption;
            // All three buttons share the row at y 32 below the path box, 72 wide and 76 apart (6,
            // 82, 158).
            button.SetBounds(left, 32, 72, 26);
            host.Controls.Add(button);
            return button;
        }

        private TrackBar Slider(Panel host, int row, string caption, int min, int max)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(6, row * 45, 80, 16);
            TrackBar bar = new TrackBar();
            bar.SetBounds(0, row * 45 + 14, 228, 30);
            bar.Minimum = min;
            bar.Maximum = max;
            bar.TickStyle = TickStyle.None;
            bar.ValueChanged += this.Setting_Changed;
            // After a drag, one undo step is added on release. A change made without mouse capture
            // has already added its step in Setting_Changed, and the flag is cleared either way.
            bar.MouseUp += delegate { if (this.dragged) Form1.mainobj.Insert_in_undo_redo(false); this.dragged = false; };
            host.Controls.Add(label);
            host.Controls.Add(bar);
            return bar;
        }

        private CheckBox Check(Control host, int row, string caption)
        {
            CheckBox box = new CheckBox();
            box.Text = caption;
            box.SetBounds(6, 4 * 45 + row * 22, 200, 20);
            box.CheckedChanged += this.Setting_Changed;
            host.Controls.Add(box);
            return box;
        }

        private static T_PicBox Picture
        {
            get
            {
                // Returns null before the main form exists and when the selection is some other
                // kind of control.
                T_PicBox pic = Form1.mainobj == null ? null : Form1.mainobj.Selected_Control as T_PicBox;
                // Locked pictures count as no selection, so nothing on this panel can change them.
                return pic != null && !pic.LOCKED ? pic : null;
            }
        }

        /// <summary>Shows the selected picture's effects in the controls.</summary>
        private void Load_From_Picture()
        {
            T_PicBox pic = Picture;
            if (pic == null) return;
            // Loading is on so that these assignments neither write back to the picture nor add
            // undo steps.
            this.loading = true;
            // Each value is clamped to its control's range because an out-of-range Value throws on
            // TrackBar and NumericUpDown; a contrast of 4.2 becomes 42, then 30.
            this.trackBar_brightness.Value = Math.Max(-100, Math.Min(100, (int)pic.BRITNESS));
            this.trackBar_contrast.Value = Math.Max(0, Math.Min(30, (int)(pic.CONTRAST * 10)));
            this.trackBar_hue.Value = Math.Max(-180, Math.Min(180, pic.IMAGE_HUE));
            this.trackBar_opacity.Value = Math.Max(0, Math.Min(100, (int)pic.IMAGE_TRANSPRANCY));
            this.checkBox_gray.Checked = pic.GrayScale;
            this.checkBox_sepia.Checked = pic.SEPIA;
            this.checkBox_invert.Checked = pic.Invert_Color;
            this.chb_flip_vertical.Checked = pic.FIV;
            this.chb_flip_horizotal.Checked = pic.FIH;
            this.numericUpDown_rotate_angle.Value = Math.Max(0, Math.Min(360, (decimal)pic.Rotational_Angle));
            this.loading = false;
        }

        /// <summary>Shows the selected picture's own list in the Series box, as the ribbon's list shows it once the panel is filled.</summary>
        internal void Load_Series()
        {
            T_PicBox pic = Picture;
            // A picture without a data set clears the selection, and so does an address missing
            // from the list, since IndexOf then returns -1.
            if (pic != null) this.imageediting_cb_series.SelectedIndex = pic.DataSet ? this.imageediting_cb_series.Items.IndexOf(pic.Dataset_Address) : -1;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Each time the panel appears it shows the currently selected picture's effects.
            if (this.Visible) this.Load_From_Picture();
        }

        private void Set_Picture(string path)
        {
            T_PicBox pic = Picture;
            // No selection or a missing file is ignored without a message.
            if (pic == null || !File.Exists(path)) return;
            // Opens the file once only to prove it is a readable image, then disposes it so the
            // file is not held open. A failure is logged and reported and leaves the picture
            // unchanged.
            try { Image.FromFile(path.Replace('\\', '/')).Dispose(); }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                Form1.mainobj.Message_Box_Show("Invalid image file.");
                return;
            }
            pic.Image_Location = path;
            // This fires Load_From_Picture, which only reads the picture under loading and so adds
            // no undo step. The single step for the new file is added last, after the image is
            // rebuilt.
            this.textBox_img_path.Text = path;
            Right_Side_Properties.RHS_Image_Address = path;
            this.Update_Picture(pic);
            Form1.mainobj.Insert_in_undo_redo(false);
        }

        /// <summary>A control changed: the selected picture takes the value, is redrawn, and the change is an undo step.</summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            T_PicBox pic = Picture;
            // Every time, all ten values are copied, not just the one that changed, so the picture
            // always matches the controls as a whole.
            if (this.loading || pic == null) return;
            pic.BRITNESS = this.trackBar_brightness.Value;
            // Back to the stored scale: bar value 15 becomes 1.5.
            pic.CONTRAST = this.trackBar_contrast.Value / 10f;
            pic.IMAGE_HUE = this.trackBar_hue.Value;
            pic.IMAGE_TRANSPRANCY = this.trackBar_opacity.Value;
            pic.GrayScale = this.checkBox_gray.Checked;
            pic.SEPIA = this.checkBox_sepia.Checked;
            pic.Invert_Color = this.checkBox_invert.Checked;
            pic.FIV = this.chb_flip_vertical.Checked;
            pic.FIH = this.chb_flip_horizotal.Checked;
            pic.Rotational_Angle = (float)this.numericUpDown_rotate_angle.Value;
            this.Update_Picture(pic);
            // A slider's drag (the bar holds the mouse) is one step, taken when the mouse is released.
            this.dragged = sender is TrackBar && ((TrackBar)sender).Capture;
            // Check boxes, the rotate box and keyboard moves on a slider each add a step at once.
            if (!this.dragged) Form1.mainobj.Insert_in_undo_redo(false);
        }

        private void Update_Picture(T_PicBox pic)
        {
            // If the file is gone, the picture keeps its last built image, yet the panel and
            // canvas are still refreshed.
            if (File.Exists(pic.Image_Location))
            {
                // The source is opened again for each change and disposed once processing is done.
                // The processor receives every effect plus the control's width and height.
                Image source = Image.FromFile(pic.Image_Location.Replace('\\', '/'));
                pic.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(source, pic.GrayScale, pic.SEPIA, pic.FIV, pic.FIH, pic.IMAGE_HUE, (int)pic.Rotational_Angle, pic.BRITNESS, pic.CONTRAST, pic.IMAGE_TRANSPRANCY, pic.IMAGE_rgbR, pic.IMAGE_rgbG, pic.IMAGE_rgbB, pic.Width, pic.Height, pic.Invert_Color, true);
                source.Dispose();
            }
            Right_Side_Properties.RHS_ImageControl_IMAGE = pic.GRAPHIC_IMAGE_TEST;
            pic.Invalidate();
            Form1.mainobj.Repaint_card_canvas();
        }

        /// <summary>Puts the picture effects in the controls back to their defaults.</summary>
        public void reset_image_processing()
        {
            // Loading is on, so resetting the controls neither changes the selected picture nor
            // adds undo steps. Opacity goes back to the top of its range.
            this.loading = true;
            this.trackBar_brightness.Value = 0;
            this.trackBar_contrast.Value = 10;
            this.trackBar_hue.Value = 0;
            this.trackBar_opacity.Value = 100;
            this.checkBox_gray.Checked = this.checkBox_sepia.Checked = this.checkBox_invert.Checked = false;
            this.chb_flip_vertical.Checked = this.chb_flip_horizotal.Checked = false;
            this.numericUpDown_rotate_angle.Value = 0;
            this.loading = false;
        }
    }
}
