/*
 * Drives writing and reading through the form's handlers against a tag field file. It covers hex
 * and serial-number writes, TID-as-EPC writes, the status shown when no tag is present,
 * deduplicated reading until cleared, TID reading, and the error when no port is open.
 */
using System.Windows.Forms;
using Xunit;

namespace raldeLio.Tests
{
    public class WriteReadTests
    {
        [Fact]
        public void WriteHexPutsItOnTheTag()
        {
            using (FormFixture f = new FormFixture("300833B2DDD9014000000000"))
            {
                f.Write("E2001234", true);
                Assert.Equal("E2001234", f.Epc(0));
                // A successful write is also logged in list_Writedata.
                Assert.Equal("E2001234", f.Get<ListBox>("list_Writedata").Items[0]);
            }
        }

        [Fact]
        public void SerialNumberWritesAndMovesOn()
        {
            using (FormFixture f = new FormFixture("300833B2DDD9014000000000"))
            {
                f.Get<CheckBox>("cb_ls").Checked = true;
                f.Get<TextBox>("txt_ls").Text = "7";
                f.Write("E2000001", true);
                // The written EPC ends in the serial number 7 rather than the typed 1, and the
                // counter then steps to 8.
                Assert.Equal("E2000007", f.Epc(0));
                Assert.Equal("8", f.Get<TextBox>("txt_ls").Text);
            }
        }

        [Fact]
        public void TidModeWritesTheTidAsEpc()
        {
            using (FormFixture f = new FormFixture("300833B2DDD9014000000000"))
            {
                f.Get<CheckBox>("cbo_Wtid").Checked = true;
                // The text is left empty, because in TID mode the tag's own TID is written as its
                // EPC.
                f.Write("", false);
                Assert.Equal(FormFixture.Tid1, f.Epc(0));
            }
        }

        [Fact]
        public void WriteWithNoTagShowsTheReaderStatus()
        {
            using (FormFixture f = new FormFixture())
            {
                f.Write("E2001234", true);
                // With an empty tag field the write fails, the reader status label says so, and
                // nothing is logged.
                Assert.Contains("No electronic tags", f.Get<Label>("lbl_ReaderStatus").Text);
                Assert.Empty(f.Get<ListBox>("list_Writedata").Items);
            }
        }

        [Fact]
        public void ReadListsEachTagOnceUntilCleared()
        {
            using (FormFixture f = new FormFixture("E2001234", "300833B2DDD9014000000000"))
            {
                string[] both = { "1 E2001234", "2 300833B2DDD9014000000000" };
                Assert.Equal(both, f.Read());
                // A second read of the same tags adds no rows, so each EPC appears once until
                // btn_ClearRead_Click empties the list.
                Assert.Equal(both, f.Read());
                f.Call("btn_ClearRead_Click");
                Assert.Empty(f.Get<ListView>("lv_ReadData").Items);
                Assert.Equal(both, f.Read());
            }
        }

        [Fact]
        public void ReadTidListsTheTids()
        {
            using (FormFixture f = new FormFixture("E2001234", "300833B2DDD9014000000000"))
            {
                f.Get<CheckBox>("cbo_Tid").Checked = true;
                // With cbo_Tid ticked, each tag's TID is listed instead of its EPC, in tag order.
                Assert.Equal(new[] { "1 " + FormFixture.Tid1, "2 " + FormFixture.Tid2 }, f.Read());
            }
        }

        [Fact]
        public void ReadWithoutOpenPortGivesTheReaderError()
        {
            string msg;
            // A helper whose port was never opened gets an empty result and an "Invalid handle"
            // message.
            Assert.Empty(new DLLRFIDWtiteEPCHelper().ReadEPC(0, out msg));
            Assert.Contains("Invalid handle", msg);
        }
    }
}
