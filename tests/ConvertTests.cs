/*
 * Checks that text written through the form is stored as word-padded hex, and that reading shows
 * it as ASCII or Chinese depending on the ticked box.
 */
using System.Windows.Forms;
using Xunit;

namespace raldeLio.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void WriteTextPutsItsBytesPaddedToWords()
        {
            using (FormFixture f = new FormFixture("300833B2DDD9014000000000"))
            {
                f.Write("Tag1", false);
                Assert.Equal("54616731", f.Epc(0));
                f.Write("ABC", false);
                // 414243 is padded with 00 to whole words.
                Assert.Equal("41424300", f.Epc(0));
            }
        }

        [Fact]
        public void ReadShowsTextWithAsciiAndChinese()
        {
            using (FormFixture f = new FormFixture("300833B2DDD9014000000000", "E2001234"))
            {
                f.Write("中文", false);
                f.Get<CheckBox>("cbo_zw").Checked = true;
                // With cbo_zw ticked, the GB2312 bytes decode back to the Chinese text.
                Assert.Equal("1 中文", f.Read()[0]);
            }
            using (FormFixture f = new FormFixture("54616731", "E2001234"))
            {
                f.Get<CheckBox>("cb_ascii").Checked = true;
                // E2 is not printable ASCII, so the second tag stays hex.
                Assert.Equal(new[] { "1 Tag1", "2 E2001234" }, f.Read());
            }
        }
    }
}
