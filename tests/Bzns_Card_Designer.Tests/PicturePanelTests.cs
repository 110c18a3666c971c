using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// The right-hand picture panel: its Series box and its effects as undo steps, on a picture
    /// added as the toolbar's New Image adds it.
    /// </summary>
    [Collection("Form1")]
    public class PicturePanelTests
    {
        private readonly Form1Fixture fx;
        private readonly Form1 f1;
        private CardItemTests card;

        public PicturePanelTests(Form1Fixture fx)
        {
            this.fx = fx;
            f1 = fx.Form;
        }

        /// <summary>
        /// A picture file put on a new blank card (File > Close, then the blank wizard as
        /// CardItemTests runs it) and selected.
        /// </summary>
        T_PicBox New_Picture(string path)
        {
            f1.Project_StartUp_Conditions();
            card = new CardItemTests(fx);
            using (var bmp = new Bitmap(40, 30)) bmp.Save(path);
            var pic = new T_PicBox { MyControl_IDname = Path.GetFileName(path), Size = new Size(100, 100), Image_Location = path };
            pic.GRAPHIC_IMAGE_TEST = Image.FromFile(path);
            f1.Control_Adder(pic, true);
            return pic;
        }

        [Fact]
        public void The_picture_panels_Series_box_binds_the_picture_to_the_chosen_series()
        {
            string name = "T27_" + Guid.NewGuid().ToString("N");
            string file = MyFunctions.Dataset_Path(name);
            string first = Path.Combine(Path.GetTempPath(), name + "_1.png"), other = Path.Combine(Path.GetTempPath(), name + "_0.png");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                T_PicBox pic = New_Picture(other);
                using (var bmp = new Bitmap(40, 30)) bmp.Save(first);
                f1.Create_List_Func_Paste_Manual_Data(first, file, false, name, 0);
                UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.SelectedItem = name;
                Assert.Equal((true, name, first), (pic.DataSet, pic.Dataset_Address, pic.Image_Location));
            }
            finally { File.Delete(file); File.Delete(first); File.Delete(other); }
        }

        [Fact]
        public void Undo_and_redo_step_through_a_picture_rotation()
        {
            string path = Path.Combine(Path.GetTempPath(), "T27_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                string name = New_Picture(path).MyControl_IDname;
                Func<T_PicBox> now = () => f1.canvas.Controls.OfType<T_PicBox>().Single(p => p.MyControl_IDname == name);
                card.Click("ribbonButton2_Click");   // Image Editing > Rotate Right 90
                Assert.Equal(90f, now().Rotational_Angle);
                card.Click("undoToolStripMenuItem_Click");
                Assert.Equal(0f, now().Rotational_Angle);
                card.Click("redoToolStripMenuItem_Click");
                Assert.Equal(90f, now().Rotational_Angle);
            }
            finally { File.Delete(path); }
        }
    }
}
