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
            Assert.Same(f1, Form1.mainobj);
            using (var sp = new Start_page(f1))
            {
                var buttons = sp.Controls.Find("panel2", false)[0].Controls.OfType<Button>().Select(b => b.Name).ToList();
                foreach (string choice in new[] { "button_template", "button_wizard", "button_open_log", "button_visitor", "button_group", "button_Excel_Mode" })
                    Assert.Contains(choice, buttons);
                sp.Show();
                Assert.True(sp.Controls.Find("button_buy_now", true)[0].Visible);
                sp.Close();
            }
        }
    }
}
