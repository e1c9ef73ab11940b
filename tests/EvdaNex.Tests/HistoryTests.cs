/*
 * Tests the history tab against a board that holds three fault records. ReadHistory connects,
 * waits for live values, asks for the records, and waits for three list rows with label130 back at
 * 0. One test checks the columns of each row and checks that clearing empties the list. The other
 * checks the CSV export: with no rows or a cancelled dialog it writes no file, and otherwise it
 * writes a header and one line per record.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>The history tab: the board stand-in holds three fault records.</summary>
    public class HistoryTests
    {
        static ListView ReadHistory(App app)
        {
            app.Connect();
            app.WaitForLiveValues();
            app.Click("buttonReadHistory");
            var list = app.Get<ListView>("listViewHistory");
            // The count and label130 are waited on together, so the read counts as finished only
            // when three rows are present and label130 is back at 0.
            Assert.True(App.WaitFor(() => list.Items.Count == 3 && app.Text("label130") == "0"), "records not read");
            return list;
        }

        [Fact]
        public void ReadingGivesARowPerRecordWithItsValuesAndTexts()
        {
            using (var app = new App())
            {
                ListView list = ReadHistory(app);
                var first = list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                // There are sixteen subitems, matching the sixteen columns of the export header.
                Assert.Equal(16, first.Length);
                // Texts such as the fault name keep a trailing space, and the expected values
                // include it.
                Assert.Equal(new[] { "80", "99", "53.2", "-15.0", "NTC DISCONNECT " }, first.Take(5));
                Assert.StartsWith("DISCHARGE  CHG MOS:ON  DSG MOS:ON  LIMIT MOS:OFF", first[5]);
                Assert.Equal(new[] { "DSG OC ", "DSG OC1 ", "3350", "3", "3290", "12", "31", "2", "24", "4" }, first.Skip(6));
                // A record with no flag set shows No Fault or No Protect instead of an empty cell.
                Assert.Equal("No Fault", list.Items[1].SubItems[4].Text);
                // Substring(0, 18) compares only the start, because the switch text goes on after
                // the charge MOS state.
                Assert.Equal("CHARGE  CHG MOS:ON", list.Items[1].SubItems[5].Text.Substring(0, 18));
                Assert.Equal("LOW SOC ", list.Items[2].SubItems[6].Text);
                Assert.Equal("No Protect", list.Items[2].SubItems[7].Text);

                app.Click("buttonClearData");
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ExportingWritesTheHeaderAndTheRowsUnlessCancelledOrEmpty()
        {
            string path = Path.Combine(Path.GetTempPath(), "evdanex-history.csv");
            File.Delete(path);
            using (var app = new App())
            {
                // Before any read, the export button opens no window within 1.5 s.
                Assert.Empty(app.WithDialogs(() => { app.Click("buttonOutputData"); App.Pump(1500); }));
                ReadHistory(app);

                // Cancelling gives one window and no file. The file was deleted at the start, so
                // an earlier run cannot make this pass.
                var cancelled = app.WithDialogs(() => { app.Click("buttonOutputData"); App.Pump(2000); }, App.FileDialogAnswer(null));
                Assert.Single(cancelled);
                Assert.False(File.Exists(path));

                var seen = app.WithDialogs(() =>
                {
                    app.Click("buttonOutputData");
                    // Four lines means the header plus three records.
                    Assert.True(App.WaitFor(() => File.Exists(path) && File.ReadAllLines(path).Length == 4), "not exported");
                    // Pumping on keeps the timer answering, so the Save Complete box is seen and
                    // closed.
                    App.Pump(1000);
                }, App.FileDialogAnswer(path));
                Assert.Contains(seen, text => text.Contains("Save Complete"));
                string[] lines = File.ReadAllLines(path);
                // Every line, the header included, ends with a comma.
                Assert.Equal("SOC(%),SOH(%),Voltage(V),Current(A),Fault,Switch,Alarm,Protect,MaxCellVolt(mV),MaxCellNo,MinCellVolt(mV),MinCellNo,MaxTemp(C),MaxTempNo,MinTemp(C),MinTempNo,", lines[0]);
                Assert.StartsWith("80,99,53.2,-15.0,NTC DISCONNECT ,DISCHARGE ", lines[1]);
                Assert.EndsWith(",DSG OC ,DSG OC1 ,3350,3,3290,12,31,2,24,4,", lines[1]);
            }
            File.Delete(path);
        }
    }
}
