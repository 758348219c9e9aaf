/*
 * Checks that EllipsisGroupBox cuts a caption too wide for the box to a prefix ending in "...",
 * and that widening the box brings back the full caption, even one assigned while the old one was
 * cut.
 */
using SO;
using Xunit;

namespace Ralronex.Tests
{
    public class EllipsisGroupBoxTests
    {
        [Fact]
        public void A_caption_too_wide_is_cut_and_comes_back_whole_when_the_box_is_wide_again()
        {
            using (var box = new EllipsisGroupBox { Width = 400, Text = "Prebivalište ovlašćenog lica" })
            {
                box.Width = 80;
                Assert.EndsWith("...", box.Text);
                // The visible prefix, without its three dots, must be the start of the full
                // caption.
                Assert.StartsWith(box.Text.Substring(0, box.Text.Length - 3), "Prebivalište ovlašćenog lica");

                box.Width = 400;
                Assert.Equal("Prebivalište ovlašćenog lica", box.Text);

                // A caption set while the old one is cut is the one that comes back.
                box.Width = 80;
                box.Text = "Podaci o dokumentu";
                box.Width = 400;
                Assert.Equal("Podaci o dokumentu", box.Text);
            }
        }
    }
}
