/*
 * Exercises how a session starts: both activation entry points, the File > New wizard that builds
 * the canvas Form1 designs on, and the size list of the template window. Dialogs.Answer runs each
 * action, answers message boxes with the given result and hands every other form that opens to the
 * callback. It also returns the message texts. Each test therefore scripts the windows in the
 * order they appear, then checks both the messages and Form1's resulting card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class NewCardTests
    {
        private readonly Form1 f1;
        public NewCardTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Activation_opens_no_designer_without_a_stored_key_and_the_licence_server_refuses()
        {
            // A freshly generated value name cannot have been stored, so Read must return null for
            // a missing value.
            Assert.Null(ModifyRegistry.Read("T4_missing_" + System.Guid.NewGuid().ToString("N")));
            var opened = new List<string>();
            List<string> shown = Dialogs.Answer(DialogResult.OK, () =>
            {
                // Both run with no arguments; the callback closes each window they open, and only
                // Activation_Form gets a key and an activate click.
                Program.ManuaL_FULL_Activation(new string[0]);
                Program.ONLINE_FULL_Activation(new string[0]);
            }, f =>
            {
                opened.Add(f.GetType().Name);
                if (f is Online_Activation.Activation_Form)
                {
                    Dialogs.Find<TextBox>(f, "textBox_key").Text = "ANY-KEY-1234";
                    Dialogs.Find<Button>(f, "button_activate").PerformClick();
                }
                f.Close();
            });
            // The order checks that the manual path opened Activation and the online path
            // Activation_Form, one window each.
            Assert.Equal(new[] { "Activation", "Activation_Form" }, opened);
            Assert.Equal(new[] { "The licence server refused the activation." }, shown);
            // Neither path replaced the main window, so Form1.mainobj is still the fixture's form.
            Assert.Same(f1, Form1.mainobj);
        }

        [Fact]
        public void Wizard_from_File_New_hands_a_card_of_the_chosen_size_preset_and_sides_to_Form1()
        {
            New_File wizard = null;
            decimal width_mm = 0, height_mm = 0;
            // File > New: an open card is dropped unsaved ("No"), then the start page's wizard runs.
            List<string> shown = Dialogs.Answer(DialogResult.No, () => f1.newToolStripMenuItem_Click(f1, System.EventArgs.Empty), f =>
            {
                // The start page is answered by clicking its wizard button, which opens New_File;
                // any other form is left alone.
                if (f is Start_page) Dialogs.Find<Button>(f, "button_wizard").PerformClick();
                if (!(f is New_File)) return;
                wizard = (New_File)f;
                Dialogs.Find<RadioButton>(wizard, "radioButton_VERT").Checked = true;
                Dialogs.Find<RadioButton>(wizard, "radioButton_single_side").Checked = true;
                Dialogs.Find<ListBox>(wizard, "listBox_std_size").SelectedIndex = 1;
                Dialogs.Find<TextBox>(wizard, "textBox_card_name").Text = "T4 card";
                // The sizes are read after the preset is picked, since the list fills both boxes;
                // the canvas is compared against them below.
                width_mm = Dialogs.Find<NumericUpDown>(wizard, "numericUpDown_width").Value;
                height_mm = Dialogs.Find<NumericUpDown>(wizard, "numericUpDown_height").Value;
                // Three Next clicks step through to the wizard's end, which hands the card to
                // Form1.
                for (int step = 0; step < 3; step++) Dialogs.Find<Button>(wizard, "button_next").PerformClick();
            });
            Assert.All(shown, m => Assert.StartsWith("Do you want to save changes", m));
            Assert.Same(wizard.MySample_Side_1, f1.canvas);
            Assert.Contains(f1.canvas, f1.panel_card_design.Controls.Cast<Control>());
            Assert.Equal(1, f1.Required_no_of_sides);
            Assert.Equal(PRESET.VERTICAL, f1.MyCard_Preset);
            Assert.Equal("T4 card", f1.MyCard_Name);
            // Canvas pixels are the wizard's millimetres times the factor, truncated by the int
            // cast; for example, a 54 mm side gives 204.09 and so 204.
            Assert.Equal((int)((double)width_mm * 3.7795276641845703), f1.canvas.Width);
            Assert.Equal((int)((double)height_mm * 3.7795276641845703), f1.canvas.Height);
            Assert.True(f1.canvas.Width < f1.canvas.Height);
        }

        [Fact]
        public void Template_window_keeps_a_listed_size_picked_in_custom_size_mode_in_centimetres()
        {
            StartPage_Option option = f1.MyCard_StartPage_Option;
            f1.MyCard_StartPage_Option = StartPage_Option.Template;
            using (var window = new MyTemplates(f1))
            {
                window.Show();
                Dialogs.Find<ComboBox>(window, "pv_cb_sizein").SelectedIndex = 1;   // cm
                Dialogs.Find<CheckBox>(window, "checkBox_custom_size").Checked = true;
                Dialogs.Find<ListBox>(window, "listBox_card_size").SelectedIndex = 1;   // CR80 (86 x 54 mm), as a template of that size picks it
                // Rounded to two places so conversion residue cannot fail the compare: 86 mm shows
                // as 8.6 cm and 54 mm as 5.4 cm.
                Assert.Equal(8.6m, Math.Round(Dialogs.Find<NumericUpDown>(window, "numericUpDown_width").Value, 2));
                Assert.Equal(5.4m, Math.Round(Dialogs.Find<NumericUpDown>(window, "numericUpDown_height").Value, 2));
                window.Close();
            }
            // Put back after the window is disposed, so later tests see the earlier start option.
            f1.MyCard_StartPage_Option = option;
        }
    }
}
