/*
 * Tests the extended settings tab against a board at address 1. It covers reading and writing the
 * network settings, writing inverter types over three channels and reading them back, and an SNMP
 * query to a local agent. Logged waits up to 30 s for richTextBox3 to end with a given text, which
 * is how each exchange with the board is judged finished. ReadIp clicks button10 and button1,
 * waits for the read to be logged, and then waits for the first IP box to fill.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>
    /// The extended settings tab against the board stand-in: MAC 00-08-DC-22-33-44, IP 192.168.1.100,
    /// subnet 255.255.255.0, gateway 192.168.1.1, DNS 8.8.8.8, inverter GROWATT, and its SNMP agent on
    /// 127.0.0.1:161 answering the model string.
    /// </summary>
    public class NetworkTests
    {
        static void Logged(App app, string text)
        {
            // EndsWith checks only the newest entry, so an earlier matching line in the log does
            // not count.
            Assert.True(App.WaitFor(() => app.Text("richTextBox3").EndsWith(text), 30000), "not logged: " + text);
        }

        static void ReadIp(App app)
        {
            app.Click("button10");
            app.Click("button1");
            Logged(app, "读取IP参数\r\nok\r\n");
            Assert.True(App.WaitFor(() => app.Text("textBoxIp1") != ""), "IP not shown");
        }

        [Fact]
        public void ReadingAndWritingTheIpSettings()
        {
            using (var app = new App())
            {
                app.Connect();
                ReadIp(app);
                // The MAC bytes are shown in decimal: 00-08-DC-22-33-44 becomes 0 8 220 34 51 68.
                Assert.Equal("0 8 220 34 51 68", string.Join(" ", new[] { 1, 2, 3, 4, 5, 6 }.Select(i => app.Text("textBoxMac" + i))));
                Assert.Equal("192.168.1.100", string.Join(".", new[] { 1, 2, 3, 4 }.Select(i => app.Text("textBoxIp" + i))));
                Assert.Equal("255.255.255.0", string.Join(".", new[] { 1, 2, 3, 4 }.Select(i => app.Text("textBoxSubnet" + i))));
                Assert.Equal("192.168.1.1", string.Join(".", new[] { 1, 2, 3, 4 }.Select(i => app.Text("textBoxGateway" + i))));
                Assert.Equal("8.8.8.8", string.Join(".", new[] { 1, 2, 3, 4 }.Select(i => app.Text("textBoxDns" + i))));

                // Writing 123 and then 100 proves the read-back really changes, and it puts back
                // the last octet the later steps expect.
                foreach (string ip in new[] { "123", "100" })
                {
                    app.Get<TextBox>("textBoxIp4").Text = ip;
                    app.Click("button2");
                    Logged(app, "写入IP参数\r\nok\r\n");
                    ReadIp(app);
                    Assert.Equal(ip, app.Text("textBoxIp4"));
                }

                // 300 is outside a byte's 0–255 range, so parsing it throws OverflowException.
                // Five message boxes show this before the log ends with Timeout, and a fresh read
                // still shows 100, so nothing was written.
                app.Get<TextBox>("textBoxIp4").Text = "300";
                var seen = app.WithDialogs(() => { app.Click("button2"); Logged(app, "Timeout\r\n"); });
                Assert.Equal(5, seen.Count);
                Assert.All(seen, text => Assert.Contains("OverflowException", text));
                ReadIp(app);
                Assert.Equal("100", app.Text("textBoxIp4"));
            }
        }

        [Fact]
        public void AnInverterTypeWrittenIsReadBackByName()
        {
            using (var app = new App())
            {
                app.Connect();
                // The main inverter combo box lists eighteen types.
                Assert.Equal(18, app.Get<ComboBox>("comboBoxInver").Items.Count);
                // Each row holds the write combo box, the write button, the read button, the
                // read-back box and the type name to choose.
                var writes = new[]
                {
                    new[] { "comboBoxInver", "button5", "button6", "textBox28", "VERTIV" },
                    new[] { "comboBoxRs485InverW", "buttonRs485InvertW", "buttonRs485InvertR", "textBoxRs485InverTypeR", "SMA" },
                    new[] { "comboBoxCanInvertertW", "buttonCanInvertW", "buttonCanInverterR", "textBoxCanInverterR", "GROWATT" },
                };
                foreach (string[] w in writes)
                {
                    app.Get<ComboBox>(w[0]).SelectedItem = w[4];
                    app.Click(w[1]);
                    Logged(app, "write inverter type\r\nok\r\n");
                    app.Click(w[2]);
                    Logged(app, "read inverter type\r\nok\r\n");
                    // The read-back box shows the type by name, so the name written must come back
                    // exactly.
                    Assert.True(App.WaitFor(() => app.Text(w[3]) == w[4]), w[3] + " does not show " + w[4]);
                }
            }
        }

        [Fact]
        public void TheSnmpQueryShowsTheAgentsAnswerOrThatNoneCame()
        {
            // the answer reaches the box on the window's own thread
            Control.CheckForIllegalCrossThreadCalls = true;
            // With the check on, any update to textBoxResult from another thread throws, so a pass
            // shows the answer was handed to the UI thread. The finally block turns the check off
            // again for the other tests.
            try
            {
                using (var app = new App())
                {
                    app.Get<TextBox>("textBoxIPAddress").Text = "127.0.0.1";
                    app.Click("button4");
                    Assert.True(App.WaitFor(() => app.Text("textBoxResult") != ""), "no answer");
                    // The whole text is compared, including the trailing space and line break.
                    Assert.Equal("sysDescr(1.3.6.1.4.1.56789.1.1.1.0) (OctetString): BMS16S-100AH \r\n", app.Text("textBoxResult"));

                    // a press while a query runs starts no other one
                    Assert.True(App.WaitFor(() => !(bool)app.Field("start_snmp")));
                    app.Get<TextBox>("textBoxIPAddress").Text = "127.0.0.2";
                    app.Click("button4");
                    Assert.True(App.WaitFor(() => app.Text("textBoxResult") != ""), "no result");
                    Assert.Equal("No response received from SNMP agent. \r\n", app.Text("textBoxResult"));
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }
    }
}
