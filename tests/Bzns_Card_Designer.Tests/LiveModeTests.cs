using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class LiveModeTests
    {
        private readonly Form1 f1;
        public LiveModeTests(Form1Fixture fx) { f1 = fx.Form; }

        [Fact]
        public void Visitor_buttons_of_a_paper_slip_are_the_slip_set()
        {
            // As the start page shows them once a visitor template is taken.
            var category = Dialogs.Find<ComboBox>(f1, "card_cb_category");
            CARD_CATEGORY old_category = f1.MyCard_Category;
            StartPage_Option old_option = f1.MyCard_StartPage_Option;
            if (!category.Items.Contains(CARD_CATEGORY.Paper_Slip))
                category.Items.Add(CARD_CATEGORY.Paper_Slip);
            f1.loading_card = true; // the size list that follows the category leaves the card as it is
            category.SelectedItem = CARD_CATEGORY.Paper_Slip;
            f1.MyCard_StartPage_Option = StartPage_Option.SingleLiveMode;
            f1.VISITOR_SLIP_SEL = false;
            try
            {
                f1.Show_Visitor_DB_buttons(true);
                Assert.True(f1.VISITOR_SLIP_SEL); // print takes the slip layout
            }
            finally
            {
                f1.MyCard_StartPage_Option = old_option;
                f1.Show_Visitor_DB_buttons(false);
                f1.VISITOR_SLIP_SEL = false;
                category.SelectedIndex = -1;
                f1.MyCard_Category = old_category;
                f1.loading_card = false;
            }
        }
    }
}
