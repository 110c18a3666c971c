/*
 * Checks the start page's buttons and two ways a card opens without it: passing a design file to a
 * new Form1, and loading a template shipped under the program folder. The file test saves the
 * fixture's new card and builds a second Form1 on it. After checking what that window's Load
 * opened, the test disposes it and puts back the statics it took over.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class StartPageTests
    {
        private readonly Form1 f1;
        public StartPageTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Start_page_offers_the_six_start_choices_and_buy_now()
        {
            // The start page is built on the fixture's window, which must still be Form1.mainobj.
            Assert.Same(f1, Form1.mainobj);
            using (var sp = new Start_page(f1))
            {
                // Find with false searches only panel2's direct children, so the six choices must
                // be buttons placed in that panel.
                var buttons = sp.Controls.Find("panel2", false)[0].Controls.OfType<Button>().Select(b => b.Name).ToList();
                foreach (string choice in new[] { "button_template", "button_wizard", "button_open_log", "button_visitor", "button_group", "button_Excel_Mode" })
                    Assert.Contains(choice, buttons);
                sp.Show();
                // Visible is read after Show, since a control on a form not yet shown reports
                // false.
                Assert.True(sp.Controls.Find("button_buy_now", true)[0].Visible);
                sp.Close();
            }
        }

        [Fact]
        public void Started_with_a_design_file_the_main_window_opens_that_design()
        {
            DesignFileTests.New_Card(f1);
            string path = Path.Combine(Path.GetTempPath(), "start_" + System.Guid.NewGuid().ToString("N") + ".bzm");
            // Saves the New_Card design, which the assertions below expect to be a card named
            // Staff with a Name label and one picture on side two.
            f1.Save_Excel_XML_Project_and_Log(path);
            var pictures = UC_colorwheel_pic.UC_colorobj_pic;
            // The constructor only takes the path; Load opens the file when Show runs.
            var started = new Form1(path);   // as Program.Launch_DEMO_Application does with args[0]
            try
            {
                started.Show();   // its Load opens the file instead of the start page
                Assert.True(started.Card_For_Design_Of_Not);
                Assert.Equal("Staff", started.MyCard_Name);
                Assert.Equal("Name", started.canvas.Controls.OfType<OrientedTextLabel>().Single().Text);
                Assert.Single(started.side2.Controls.OfType<T_PicBox>());
            }
            finally
            {
                started.Dispose();
                // Both are set back to the fixture's objects because the second window took these
                // statics over, and later tests in the collection use them.
                Form1.mainobj = f1;
                UC_colorwheel_pic.UC_colorobj_pic = pictures;
                File.Delete(path);
            }
        }

        [Theory]
        [InlineData("Plain_H.bzm", true)]
        [InlineData("Plain_V.bzm", false)]
        public void Shipped_templates_open_as_cards_with_their_items(string file, bool horizontal)
        {
            // The path a template thumbnail's click takes (TB_Click), with a template shipped beside the exe.
            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Templates", "AllType", "Business", file);
            f1.Only_Disgn_Change_Not_Text = false;
            // The path is passed as the sender, as the thumbnail click does.
            f1.Template_Change_Call_Step_2_Assign_Card(path, null, System.EventArgs.Empty);
            // Plain_H must load wider than tall and Plain_V taller than wide.
            Assert.Equal(horizontal, f1.canvas.Width > f1.canvas.Height);
            Assert.Contains("Your Name", f1.canvas.Controls.OfType<OrientedTextLabel>().Select(t => t.Text));
            Assert.Contains("Company Name", f1.side2.Controls.OfType<OrientedTextLabel>().Select(t => t.Text));
        }
    }
}
