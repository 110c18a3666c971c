using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    /// <summary>
    /// One main window for the tests that need it, built as Program.Launch_DEMO_Application builds
    /// it (demo start, no file to open); the window is not shown, so its start page does not open.
    /// </summary>
    public class Form1Fixture
    {
        public Form1 Form { get; }

        public Form1Fixture()
        {
            Program.YES_ITS_DEMO = true;
            Form = new Form1(string.Empty);
        }

        /// <summary>Waits, handling the window's messages, until the record list worker has ended.</summary>
        public static void Wait_For_Record_List(Form1 f1)
        {
            var filling = (System.ComponentModel.BackgroundWorker)typeof(Form1).GetField("backgroundWorker_Fill_Card_Data", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f1);
            while (filling.IsBusy) System.Windows.Forms.Application.DoEvents();
        }
    }

    [CollectionDefinition("Form1")]
    public class Form1Collection : ICollectionFixture<Form1Fixture> { }
}
