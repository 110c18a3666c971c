/*
 * Checks two windows: the help label is tall enough for all its wrapped text, and both activation
 * windows close and dispose themselves through their Cancel button.
 */
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class HelpAndActivationTests
    {
        private readonly Form1 f1;
        public HelpAndActivationTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Help_box_shows_all_its_text()
        {
            using (var help = new HelpForm(f1))
            {
                Label label = (Label)help.Controls["label_help"];
                // A height of 0 leaves the height open, so the measurement wraps at the label's
                // width and returns the height the full text needs.
                Size needed = TextRenderer.MeasureText(label.Text, label.Font, new Size(label.Width, 0), TextFormatFlags.WordBreak);
                Assert.True(needed.Height <= label.Height, needed.Height + " > " + label.Height);
            }
        }

        [Fact]
        public void Activation_windows_close_on_close_and_escape()
        {
            // Program runs them with Application.Run, not as dialogs; Escape clicks the CancelButton.
            foreach (Form window in new Form[] { new Activation(), new Online_Activation.Activation_Form() })
            {
                window.Show();
                ((Button)window.CancelButton).PerformClick();
                // A form opened with Show is disposed when it closes, so IsDisposed shows the
                // Cancel button really closed it. The window's name identifies it if the assert
                // fails.
                Assert.True(window.IsDisposed, window.Name);
            }
        }
    }
}
