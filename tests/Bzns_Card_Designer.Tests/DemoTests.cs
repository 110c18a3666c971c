/*
 * Checks the watermark font size DEMO picks for a card size: the size grows only when both the
 * width and the height are large enough.
 */
using Project_ID_Card_Part1;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    public class DemoTests
    {
        [Fact]
        public void Watermark_font_grows_only_when_both_sides_pass_the_step()
        {
            Assert.Equal(48f, DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(1200, 1800).Size);
            Assert.Equal(12f, DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(3000, 400).Size);
            Assert.Equal(168f, DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(2600, 2600).Size);
        }
    }
}
