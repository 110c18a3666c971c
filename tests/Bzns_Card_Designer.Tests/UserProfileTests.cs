/*
 * Checks two ways the user profile reaches the card. Text typed into ShowUserProfile is copied at
 * once into items on the panel given as ActivePanel, matched by MyControl_IDname, and the dialog
 * reads that panel back when it is opened again. Form1.column_selected_index fills
 * list_of_selected_SER_index with one slot per CARDFIELDS value. Start_page ticks the radio button
 * for the saved start option. Every piece of shared Form1 state the second test changes is saved
 * first and put back in finally, because other tests use the same form.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    [Collection("Form1")]
    public class UserProfileTests
    {
        private readonly Form1 f1;
        public UserProfileTests(Form1Fixture fx) { f1 = fx.Form; }

        /// <summary>
        /// Searches all nested controls and takes the first match; [0] throws when no control has
        /// the name.
        /// </summary>
        static T Box<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
        /// <summary>
        /// Single throws when the side has no item with that id, or more than one.
        /// </summary>
        static OrientedTextLabel Item(Mypanel side, string id) => side.Controls.OfType<OrientedTextLabel>().Single(l => l.MyControl_IDname == id);

        [Fact]
        public void Profile_filled_by_hand_goes_into_the_matching_items_of_the_side()
        {
            // Each entry holds the dialog's text box, the id of the card item it fills and the
            // value typed.
            var typed = new[] { ("Name_TB", "Fup_Name", "Jane Doe"), ("Title_TB", "Fup_Title", "Engineer"), ("CompanyName_TB", "Fup_Company", "Acme Ltd"),
                ("Phone_TB", "Fup_PhoneNO", "+1 555 0100"), ("Email_TB", "Fup_EmailID", "jane@example.com"), ("Unique_TB", "Fup_UniqueNo", "ID-0042") };
            // A new Mypanel, not one of Form1's sides, is given to the dialog, so the only items
            // on it are the ones the dialog makes.
            var side = new Mypanel { Size = new Size(336, 192) };
            using (var sup = new ShowUserProfile { ActivePanel = side })
            {
                sup.Show();
                foreach (var (box, _, value) in typed)
                    Box<TextBox>(sup, box).Text = value;
                Box<TextBox>(sup, "txt_lb_name").Text = "Name:";
                Box<CheckBox>(sup, "SUP_chb_Position").Checked = false;

                foreach (var (_, id, value) in typed)
                {
                    // The items are read before OK is pressed, so this checks that typing alone
                    // updates them.
                    Assert.Equal(value, Item(side, id).Text);
                    Assert.Equal(id != "Fup_Title", Item(side, id).MyControl_visible);   // un-ticked: hidden, text kept
                }
                Assert.Equal("Name:", Item(side, "Fup_lbl_Name").Text);
                // No address was typed, so no address item may have been made.
                Assert.Empty(side.Controls.OfType<OrientedTextLabel>().Where(l => l.MyControl_IDname == "Fup_Address"));

                Box<Button>(sup, "button1").PerformClick();
                Assert.Equal(DialogResult.OK, sup.DialogResult);
                // Disposing a form disposes its child controls; the side is taken out first so
                // that the second dialog can still use it.
                side.Parent.Controls.Remove(side);   // as Form1 takes the items back
                sup.Close();
            }
            using (var again = new ShowUserProfile { ActivePanel = side })   // opened again, it shows the side's profile
            {
                again.Show();
                // Tuple equality compares all three values at once, so one failure shows every
                // field.
                Assert.Equal(("Jane Doe", "Name:", false), (Box<TextBox>(again, "Name_TB").Text, Box<TextBox>(again, "txt_lb_name").Text, Box<CheckBox>(again, "SUP_chb_Position").Checked));
                again.Close();
            }
        }

        [Fact]
        public void Card_fields_and_start_choices_keep_their_slots()
        {
            // Excel mode reads each profile item's series into list_of_selected_SER_index, which
            // Form1.GroupModeSeriesAndExcelUpdate.cs reads back by CARDFIELDS.
            var ids = new (CARDFIELDS, string)[] { (CARDFIELDS.name, "Fup_Name"), (CARDFIELDS.position, "Fup_Title"), (CARDFIELDS.company, "Fup_Company"),
                (CARDFIELDS.slogen, "Fup_CompanySlogan"), (CARDFIELDS.adderss, "Fup_Address"), (CARDFIELDS.phone, "Fup_PhoneNO"), (CARDFIELDS.fax, "Fup_FaxNo"),
                (CARDFIELDS.email, "Fup_EmailID"), (CARDFIELDS.website, "Fup_Website"), (CARDFIELDS.unique, "Fup_UniqueNo") };
            Mypanel canvas = f1.canvas, side2 = f1.side2;
            StartPage_Option option = f1.MyCard_StartPage_Option;
            // column_selected_index sets the form's Excel column and series of each field: they are put back after.
            var bindings = typeof(Form1).GetProperties().Where(p => p.Name.StartsWith("excel_cbvalue_") || p.Name.StartsWith("ser_cbvalue_")).ToDictionary(p => p, p => p.GetValue(f1));
            try
            {
                // Fresh, empty panels make the ten items below the only ones column_selected_index
                // can see.
                f1.canvas = new Mypanel();
                f1.side2 = new Mypanel();
                foreach (var (_, id) in ids)
                    f1.canvas.Controls.Add(new OrientedTextLabel { MyControl_IDname = id, DataSet = true, Datasetname = "series of " + id });
                f1.MyCard_StartPage_Option = StartPage_Option.ExcelMode;
                f1.column_selected_index();
                foreach (var (field, id) in ids)
                    Assert.Equal("series of " + id, f1.list_of_selected_SER_index[(int)field]);
                // The real panels go back before Start_page is built from f1. Finally sets them
                // again in case an assert above fails first.
                f1.canvas = canvas;
                f1.side2 = side2;

                // The start page opens on the choice made last time.
                var choices = new[] { (StartPage_Option.Template, "radioButton_template"), (StartPage_Option.Wizard, "radioButton_wizard"),
                    (StartPage_Option.OpenFile, "radioButton_open_log"), (StartPage_Option.SingleLiveMode, "radioButton_visitor"),
                    (StartPage_Option.GroupLiveMode, "radioButton_group"), (StartPage_Option.ExcelMode, "radioButton_EXCEL_MODE") };
                foreach (var (saved, radio) in choices)
                {
                    f1.MyCard_StartPage_Option = saved;
                    using (var sp = new Start_page(f1))
                    {
                        sp.Show();
                        // The Where keeps only the names of checked buttons, so comparing with a
                        // one-element array fails when none, or more than one, is checked.
                        Assert.Equal(new[] { radio }, choices.Select(c => c.Item2).Where(r => Box<RadioButton>(sp, r).Checked));
                        sp.Close();
                    }
                }
            }
            finally { f1.canvas = canvas; f1.side2 = side2; f1.MyCard_StartPage_Option = option; foreach (var b in bindings) b.Key.SetValue(f1, b.Value); }
        }
    }
}
