/*
 * Copies the state of Form1's selected Signature_Control into local fields, lets the user edit
 * those copies, and changes the control only in button_OK_Click. Mouse handlers turn panel points
 * into control coordinates with To_Control, dividing by scale, and Paint draws the strokes
 * multiplied back by the same scale. Settings_Changed keeps which buttons are enabled in line with
 * the image, eraser and transparency choices.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Edits the selected Signature_Control (Form1.c): either strokes drawn here with the pen and
    /// removed with the eraser, or one picture loaded from a file; pen and eraser widths, pen
    /// colour and background. The strokes are kept in the control's own coordinates. OK writes
    /// everything back; Cancel leaves the control as it was.
    /// </summary>
    public partial class Signature : Form
    {
        private Form1 f1;
        private Signature_Control sc;
        /// <summary>
        /// A new list filled from the control's strokes, so adding and erasing here leave the
        /// control's own list alone until OK assigns this one.
        /// </summary>
        private Shapes strokes = new Shapes();
        /// <summary>
        /// The stroke that MouseMove extends; it is null after MouseUp and while erasing.
        /// </summary>
        private Shape current_stroke;
        private Image single_image;
        private string single_image_add;
        /// <summary>Drawing area pixels per control pixel.</summary>
        private float scale;

        public Signature(Form1 f1)
        {
            InitializeComponent();
            this.f1 = f1;
            sc = (Signature_Control)f1.c;
            if (sc.SIGNATURE_LIST != null)
            {
                strokes.AddRange(sc.SIGNATURE_LIST);
            }
            single_image = sc.GRAPHIC_SIGNATURE_IMAGE;
            single_image_add = sc.SINGLE_IMAGE_ADD;
            radioButton_Image.Checked = sc.Hav_SINGLE_IMAGE;
            radioButton_Draw.Checked = !sc.Hav_SINGLE_IMAGE;
            button_PenColor.BackColor = sc.PEN_COLOR;
            // Clamped into 1 to 20 so a stored width outside the range still loads; 0 becomes 1
            // and 35 becomes 20.
            numericUpDown_PenWidth.Value = (decimal)Math.Max(1f, Math.Min(20f, sc.PEN_Width));
            numericUpDown_EraserWidth.Value = (decimal)Math.Max(1f, Math.Min(50f, sc.Erser_Width));
            checkBox_Transparent.Checked = sc.SIGNATURE_TRANSPRANCY;
            // The checkbox holds transparency, so Transparent shows as white here; OK turns it
            // back at write-back.
            button_BackColor.BackColor = sc.BACK_COLOR == Color.Transparent ? Color.White : sc.BACK_COLOR;

            // The drawing area has the control's proportions, as large as its frame allows.
            scale = Math.Min((float)panel_Frame.Width / Math.Max(1, sc.Width), (float)panel_Frame.Height / Math.Max(1, sc.Height));
            panel_Signature.Size = new Size((int)(sc.Width * scale), (int)(sc.Height * scale));
            panel_Signature.Location = new Point((panel_Frame.Width - panel_Signature.Width) / 2, (panel_Frame.Height - panel_Signature.Height) / 2);
            // Applies the enabled states and the first repaint for the loaded settings.
            Settings_Changed(null, EventArgs.Empty);
        }

        /// <summary>
        /// Truncates toward zero; at scale 2 the panel point (101, 41) becomes (50, 20).
        /// </summary>
        private Point To_Control(Point p)
        {
            return new Point((int)(p.X / scale), (int)(p.Y / scale));
        }

        private void panel_Signature_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left-button presses draw or erase, and never in image mode.
            if (e.Button != MouseButtons.Left || radioButton_Image.Checked)
            {
                return;
            }
            if (checkBox_Eraser.Checked)
            {
                strokes.RemoveShape(To_Control(e.Location), (float)numericUpDown_EraserWidth.Value);
            }
            else
            {
                // Starts a stroke at the press point with the current width and colour; moves add
                // points to it.
                current_stroke = strokes.AddShape(To_Control(e.Location), (float)numericUpDown_PenWidth.Value, button_PenColor.BackColor);
            }
            panel_Signature.Invalidate();
        }

        private void panel_Signature_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || radioButton_Image.Checked)
            {
                return;
            }
            if (checkBox_Eraser.Checked)
            {
                strokes.RemoveShape(To_Control(e.Location), (float)numericUpDown_EraserWidth.Value);
            }
            else if (current_stroke != null)
            {
                current_stroke.Points.Add(To_Control(e.Location));
            }
            panel_Signature.Invalidate();
        }

        private void panel_Signature_MouseUp(object sender, MouseEventArgs e)
        {
            current_stroke = null;
        }

        private void panel_Signature_Paint(object sender, PaintEventArgs e)
        {
            // A transparent background previews as white.
            e.Graphics.Clear(checkBox_Transparent.Checked ? Color.White : button_BackColor.BackColor);
            if (radioButton_Image.Checked)
            {
                if (single_image != null)
                {
                    // Stretched to the whole panel, which has the control's proportions.
                    e.Graphics.DrawImage(single_image, new Rectangle(Point.Empty, panel_Signature.Size));
                }
            }
            else
            {
                // Strokes are held in control coordinates, so both axes are scaled up to panel
                // pixels.
                strokes.Draw(e.Graphics, scale, scale);
            }
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            button_Browse.Enabled = radioButton_Image.Checked;
            button_Clear.Enabled = checkBox_Eraser.Enabled = !radioButton_Image.Checked;
            button_BackColor.Enabled = !checkBox_Transparent.Checked;
            panel_Signature.Invalidate();
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            // Shared by both colour buttons; each button's BackColor is the colour it stores.
            Button b = (Button)sender;
            colorDialog1.Color = b.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                b.BackColor = colorDialog1.Color;
                panel_Signature.Invalidate();
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            strokes.Clear();
            panel_Signature.Invalidate();
        }

        /// <summary>Loads the picture through a copy in memory, so the file is not kept locked.</summary>
        private void button_Browse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = f1.image_file_ext_filter;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(openFileDialog1.FileName)))
                using (Image img = Image.FromStream(stream))
                {
                    // Image.FromStream needs its stream open for the image's lifetime, so a Bitmap
                    // copy is kept and both originals are disposed.
                    single_image = new Bitmap(img);
                }
                single_image_add = openFileDialog1.FileName;
                panel_Signature.Invalidate();
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Both the picture and the strokes are written whichever mode is chosen, so switching
            // modes later keeps the other one.
            sc.Hav_SINGLE_IMAGE = radioButton_Image.Checked;
            sc.GRAPHIC_SIGNATURE_IMAGE = single_image;
            sc.SINGLE_IMAGE_ADD = single_image_add;
            sc.SIGNATURE_LIST = strokes;
            sc.PEN_COLOR = button_PenColor.BackColor;
            sc.PEN_Width = (float)numericUpDown_PenWidth.Value;
            sc.Erser_Width = (float)numericUpDown_EraserWidth.Value;
            sc.SIGNATURE_TRANSPRANCY = checkBox_Transparent.Checked;
            // Transparency is stored as a Transparent background colour.
            sc.BACK_COLOR = checkBox_Transparent.Checked ? Color.Transparent : button_BackColor.BackColor;
            sc.Invalidate();
            f1.Repaint_card_canvas();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
