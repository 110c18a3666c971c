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
    }

    [CollectionDefinition("Form1")]
    public class Form1Collection : ICollectionFixture<Form1Fixture> { }
}
