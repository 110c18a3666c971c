/*
 * The preview label holds the current font and colour, so both properties read and write the label
 * directly and the preview updates as soon as something is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks for the font and the colour of the card's profile text. The caller seeds Text_Font and
    /// Text_Color and reads them back after OK; Text_Font_Change tells whether a font was chosen,
    /// since the colour alone may have changed.
    /// </summary>
    public class FUP_ChangeFont : Form
    {
        private Label label_preview;
        private Button button_font;
        private Button button_color;
        private Button button_ok;
        private Button button_cancel;

        public FUP_ChangeFont()
        {
            InitializeComponent();
        }

        public Font Text_Font
        {
            get { return label_preview.Font; }
            // A null font is ignored, so the preview keeps its font.
            set { if (value != null) label_preview.Font = value; }
        }

        public Color Text_Color
        {
            get { return label_preview.ForeColor; }
            set { label_preview.ForeColor = value; }
        }

        /// <summary>
        /// Only the font dialog's OK sets this, and nothing resets it.
        /// </summary>
        public bool Text_Font_Change { get; private set; }

        private void button_font_Click(object sender, EventArgs e)
        {
            using (FontDialog fd = new FontDialog())
            {
                // Opens the dialog on the current font.
                fd.Font = Text_Font;
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    Text_Font = fd.Font;
                    Text_Font_Change = true;
                }
            }
        }

        private void button_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = Text_Color;
                if (cd.ShowDialog(this) == DialogResult.OK)
                    Text_Color = cd.Color;
            }
        }

        /// <summary>
        /// OK and Cancel close the form through their DialogResult, with no handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_preview = new Label();
            this.button_font = new Button();
            this.button_color = new Button();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            // 
            // label_preview
            // 
            this.label_preview.BorderStyle = BorderStyle.FixedSingle;
            this.label_preview.Location = new Point(12, 12);
            this.label_preview.Name = "label_preview";
            this.label_preview.Size = new Size(270, 60);
            this.label_preview.TabIndex = 0;
            this.label_preview.Text = "AaBbYyZz";
            this.label_preview.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button_font
            // 
            this.button_font.Location = new Point(12, 82);
            this.button_font.Name = "button_font";
            this.button_font.Size = new Size(90, 25);
            this.button_font.TabIndex = 1;
            this.button_font.Text = "Font...";
            this.button_font.Click += new EventHandler(this.button_font_Click);
            // 
            // button_color
            // 
            this.button_color.Location = new Point(108, 82);
            this.button_color.Name = "button_color";
            this.button_color.Size = new Size(90, 25);
            this.button_color.TabIndex = 2;
            this.button_color.Text = "Colour...";
            this.button_color.Click += new EventHandler(this.button_color_Click);
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = DialogResult.OK;
            this.button_ok.Location = new Point(126, 120);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(75, 25);
            this.button_ok.TabIndex = 3;
            this.button_ok.Text = "OK";
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(207, 120);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(75, 25);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            // 
            // FUP_ChangeFont
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(294, 157);
            this.Controls.Add(this.label_preview);
            this.Controls.Add(this.button_font);
            this.Controls.Add(this.button_color);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FUP_ChangeFont";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Font";
            this.ResumeLayout(false);
        }
    }
}
