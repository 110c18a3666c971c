/*
 * Lets the user pick one character of an installed font and returns it as a new Logo_Control.
 * Selecting a font in the constructor fires the font handler, which rebuilds the grid of character
 * buttons. Clicking a button marks it and enables OK, and OK builds the control from the marked
 * character and the current font.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picks a symbol for the card: a character of an installed font. OK hands it on as a new
    /// Logo_Control (Selected_LogoControl) whose Text and Font are that character and font.
    /// </summary>
    public partial class Logo : Form
    {
        /// <summary>Font size of the symbol on the new Logo_Control.</summary>
        const float Symbol_Size = 24f;

        /// <summary>
        /// Holds the highlighted button, or null when none is chosen. It is reset whenever the grid
        /// is rebuilt, which keeps OK disabled until the user clicks a new button.
        /// </summary>
        private Button selected_symbol;

        public Logo_Control Selected_LogoControl { get; private set; }

        public Logo()
        {
            InitializeComponent();
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    // Fonts without a regular style are left out, because the symbol fonts are
                    // later created with the default regular style.
                    if (family.IsStyleAvailable(FontStyle.Regular))
                    {
                        comboBox_Font.Items.Add(family.Name);
                    }
                }
            }
            // Symbol fonts first where installed, else the first font.
            foreach (string name in new[] { "Wingdings", "Webdings", "Symbol" })
            {
                // The SelectedIndex check keeps the first match in this order, so Wingdings wins
                // over Webdings when both are installed.
                if (comboBox_Font.SelectedIndex < 0 && comboBox_Font.Items.Contains(name))
                {
                    comboBox_Font.SelectedItem = name;
                }
            }
            if (comboBox_Font.SelectedIndex < 0 && comboBox_Font.Items.Count > 0)
            {
                comboBox_Font.SelectedIndex = 0;
            }
        }

        /// <summary>Shows one button for each printable character (33 to 255) of the chosen font.</summary>
        private void comboBox_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            selected_symbol = null;
            button_OK.Enabled = false;
            flowLayoutPanel_Symbols.SuspendLayout();
            Font symbol_font = new Font(comboBox_Font.SelectedItem.ToString(), 16f);
            // Disposing a child also removes it from the panel, so index 0 is always the next
            // button left.
            while (flowLayoutPanel_Symbols.Controls.Count > 0)
            {
                flowLayoutPanel_Symbols.Controls[0].Dispose();
            }
            for (int code = 33; code <= 255; code++)
            {
                // Codes 127 to 160 are skipped, which leaves 189 buttons: 94 for codes 33 to 126
                // and 95 for codes 161 to 255.
                if (code >= 127 && code < 161)
                {
                    continue;
                }
                Button b = new Button();
                b.Size = new Size(40, 40);
                b.Font = symbol_font;
                b.Text = ((char)code).ToString();
                b.BackColor = Color.White;
                b.Click += symbol_Click;
                b.DoubleClick += (s, a) => button_OK.PerformClick();
                flowLayoutPanel_Symbols.Controls.Add(b);
            }
            flowLayoutPanel_Symbols.ResumeLayout();
        }

        private void symbol_Click(object sender, EventArgs e)
        {
            if (selected_symbol != null)
            {
                selected_symbol.BackColor = Color.White;
            }
            selected_symbol = (Button)sender;
            selected_symbol.BackColor = SystemColors.Highlight;
            button_OK.Enabled = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Logo_Control logo = new Logo_Control();
            // The font name is read again here, so the symbol keeps the same character code but is
            // drawn at Symbol_Size instead of the grid's size 16.
            logo.Text = selected_symbol.Text;
            logo.Font = new Font(comboBox_Font.SelectedItem.ToString(), Symbol_Size);
            Selected_LogoControl = logo;
            DialogResult = DialogResult.OK;
        }
    }
}
