using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>
    /// Polling mode against the stand-in on /dev/ttyUSB1, where packs 1-3 send their frames once a
    /// second: pack n has cells 3300 + 10 n + i mV, temperatures 25 + n + i/10 ℃, a current of
    /// 5 n A (discharging for even n), 50 + 10 n Ah left of 100 Ah, and balances cell n; pack 3 has no
    /// design capacity and alarms in both alarm words.
    /// </summary>
    public class PollingTests
    {
        [Fact]
        public void ChoosingAPackShowsItsOwnValuesAndAMissingOneShowsCommErr()
        {
            using (var app = new App())
            {
                app.Connect("/dev/ttyUSB1", 2);
                app.Get<CheckBox>("checkBoxPolling").Checked = true;
                Assert.True(App.WaitFor(() => app.Text("label118") == "COMM GOOD" && app.Text("textBoxCellVolt1") == "3320"), "pack 2 not shown");
                Assert.Equal("53.24", app.Text("textBoxTotalVolt"));
                Assert.Equal("-10.00", app.Text("textBoxCurrent"));
                Assert.Equal("70", app.Text("textBoxSoc"));
                Assert.Equal("70.0", app.Text("textBoxRemainCap"));
                Assert.Equal("3335", app.Text("textBoxCellVolt16"));
                Assert.Equal("27.3", app.Text("textBoxTemp4"));
                Assert.Equal("27.3", app.Text("textBoxMaxTemp"));
                Assert.Equal("Cell UV ", app.Text("richTextBoxProtect"));
                Assert.Equal("No alarm", app.Text("richTextBoxAlarm"));
                Assert.Equal("DISCHARGE", app.Text("textBox27"));
                Assert.Equal("ON", app.Text("textBox5"));
                Assert.Equal("OFF", app.Text("textBox4"));
                Assert.Equal("OFF", app.Text("textBox9"));
                Assert.Equal("OFF", app.Text("textBox10"));

                app.Click("buttonD4");
                Assert.True(App.WaitFor(() => app.Text("textBoxCellVolt1") == "3330"), "pack 3 not shown");
                Assert.Equal("LOW SOC NEG_OT ", app.Text("richTextBoxAlarm"));
                Assert.Equal("15.00", app.Text("textBoxCurrent"));
                Assert.Equal("3345", app.Text("textBoxMaxVolt"));

                app.Click("buttonD10");
                Assert.True(App.WaitFor(() => app.Text("label118") == "COMM ERR"), "a pack that never sent is not COMM ERR");
                Assert.Equal("0", app.Text("textBoxCellVolt1"));
            }
        }
    }
}
