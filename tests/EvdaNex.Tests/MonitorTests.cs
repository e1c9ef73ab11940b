/*
 * Tests the monitor tab against a board at address 1. It covers connecting and disconnecting,
 * refusing ports that don't exist, logging rows to a file, the list of printed requests, and the
 * address scan. Most tests wait for a whole cycle of live values before asserting, because the
 * window fills its boxes from background reads. The expected values follow from the cell pattern,
 * as the worked examples below show.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>
    /// The monitor tab against the board stand-in at address 1 on /dev/ttyUSB0. Its cells are
    /// 3280 + (37 i mod 41) mV, so the pack reads 52.82 V, cell 1 3280 mV and cell 12 the highest.
    /// </summary>
    public class MonitorTests
    {
        [Fact]
        public void ConnectingAndChoosingTheBoardShowsItsValuesAsTheyChange()
        {
            using (var app = new App())
            {
                app.Click("buttonReflash");
                Assert.Contains("/dev/ttyUSB0", app.Get<ComboBox>("comboBoxCom").Items.Cast<object>().Select(o => o.ToString()));
                app.Connect();
                Assert.Equal("断开", app.Text("buttonConn"));
                Assert.Equal("/dev/ttyUSB0已连接", app.Status("toolStripStatusLabel2"));
                app.WaitForLiveValues();
                Assert.Equal("52.82", app.Text("textBoxTotalVolt"));
                Assert.Equal("3280", app.Text("textBoxCellVolt1"));
                // Cell 12 is i = 11: 37 × 11 = 407, and 407 mod 41 = 38, giving 3318 mV. Minus
                // cell 1's 3280 this gives the 38 mV difference. The sixteen offsets add up to
                // 340, so the pack is 16 × 3280 + 340 = 52820 mV, shown as 52.82.
                Assert.Equal("3318", app.Text("textBoxMaxVolt"));
                Assert.Equal("12", app.Text("textBoxMaxVoltNum"));
                Assert.Equal("38", app.Text("textBoxVoltDif"));
                Assert.Equal("25.3", app.Text("textBoxTemp1"));
                Assert.Equal("100.00", app.Text("textBoxRateCap"));
                Assert.Equal("VOLTDIFF ", app.Text("richTextBoxAlarm"));
                Assert.Equal("CHARGE", app.Text("textBox27"));
                Assert.Equal("ON", app.Text("textBox26"));      // charge MOS
                Assert.Equal("OFF", app.Text("textBox24"));     // limit MOS
                Assert.Equal("ON", app.Text("textBox15"));      // cell 12 balancing
                Assert.Equal("OFF", app.Text("textBox4"));
                Assert.StartsWith("20", app.Text("labelDateTime"));

                // the board's current changes a little every second
                string current = app.Text("textBoxCurrent");
                // The value captured just above is the baseline, so the first change the window
                // shows ends the wait.
                Assert.True(App.WaitFor(() => app.Text("textBoxCurrent") != current), "current does not follow the board");

                app.Click("buttonConn");
                Assert.Equal("连接", app.Text("buttonConn"));
                Assert.Equal("/dev/ttyUSB0已断开", app.Status("toolStripStatusLabel2"));
            }
        }

        [Fact]
        public void ConnectingWithoutAPortThatExistsOpensNothing()
        {
            using (var app = new App())
            {
                // An empty name and a port that doesn't exist must each open exactly one window.
                // Afterwards the connect button text is unchanged and conn_flag is 0.
                foreach (string port in new[] { "", "/dev/ttyUSB9" })
                {
                    app.Get<ComboBox>("comboBoxCom").Text = port;
                    Assert.Single(app.WithDialogs(() => app.Click("buttonConn")));     // the failure is shown
                    Assert.Equal("连接", app.Text("buttonConn"));
                    Assert.Equal(0, (int)app.Field("conn_flag"));
                }
            }
        }

        [Fact]
        public void SavingAppendsRowsOfTheBoardsValuesToThisRunsFile()
        {
            using (var app = new App())
            {
                app.Connect();
                app.WaitForLiveValues();
                app.Get<CheckBox>("checkBoxSave").Checked = true;
                // The file is the one the window chose, taken from its private filepath field, and
                // the wait needs at least two lines.
                string file = (string)app.Field("filepath");
                Assert.True(App.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 2), "no rows logged");
                app.Get<CheckBox>("checkBoxSave").Checked = false;
                // The last line is used because rows keep being appended while the test runs.
                string[] row = File.ReadAllLines(file).Last().Split(',');
                // The log row keeps one decimal, so the pack's 52.82 V is written as 52.8.
                Assert.Equal("52.8", row[2]);                   // pack voltage
                Assert.Equal("85.6", row[4]);                   // SOC
                Assert.Equal("VOLTDIFF ", row[6]);              // alarm text
                Assert.Equal("3318", row[11]);                  // highest cell
                Assert.Equal("3280", row[15]);                  // cell 1
                Assert.Equal("25.3", row[31]);                  // temperature 1
            }
        }

        [Fact]
        public void PrintingListsEachRequestAndItsCheckUntilCleared()
        {
            using (var app = new App())
            {
                // Tab index 5 is selected first because WinForms reports a control on a page that
                // isn't shown as not visible, which would make the Visible check meaningless.
                app.Get<TabControl>("tabControl1").SelectedIndex = 5;
                app.Get<CheckBox>("checkBoxDebugPrintf").Checked = true;
                Assert.True(app.Get<ListBox>("listBoxConnect").Visible && app.Get<Button>("button18").Visible);
                app.Get<CheckBox>("checkBox1").Checked = true;
                app.Connect();
                Assert.True(App.WaitFor(() => app.Lines("listBoxConnect").Any(i => i.StartsWith("校验成功"))), "no check listed");
                // Only the start of the request is compared, not the check bytes that follow it.
                Assert.Contains(app.Lines("listBoxConnect"), i => i.StartsWith("Send：01 03 00 00 00 10 "));
                app.Get<CheckBox>("checkBox1").Checked = false;
                // Pumping after printing is switched off lets lines already on their way arrive,
                // so the clear that follows leaves the list empty.
                App.Pump(1500);
                app.Click("button18");
                Assert.Empty(app.Lines("listBoxConnect"));
            }
        }

        [Fact]
        public void ScanningStopsAtTheBoardsAddress()
        {
            using (var app = new App())
            {
                app.Get<ComboBox>("comboBoxCom").Text = "/dev/ttyUSB0";
                app.Click("buttonConn");
                app.Click("button23");
                // auto_scan turning false marks the end of the scan, which gets up to 40 s.
                Assert.True(App.WaitFor(() => !(bool)app.Field("auto_scan"), 40000), "the scan does not stop");
                // The scan stopped at address 1, so buttonD2 (D(n) is n-1) is highlighted and
                // buttonD1 keeps the default color.
                Assert.Equal(1, (int)app.Field("bms_addr"));
                Assert.Equal(Color.LemonChiffon, app.Get<Button>("buttonD2").BackColor);
                Assert.Equal(SystemColors.Control, app.Get<Button>("buttonD1").BackColor);
                app.WaitForLiveValues();
            }
        }
    }
}
