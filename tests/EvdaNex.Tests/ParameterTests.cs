/*
 * Drives the parameter pages of the running window through App, turning each asynchronous read or
 * write into a wait on "ok" lines in the log. Each test connects, reads, changes boxes and ticks,
 * then reads again to see what the board kept. ReadAll needs a connected app, since only the
 * board's answers produce the lines it waits for. The last test never connects and checks only the
 * controls themselves.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>
    /// The parameter pages against the board stand-in, whose defaults are: pack over voltage
    /// 57.60/58.40/56.00 V 2000 ms, cell over voltage 3600/3650/3450 mV, pack under voltage alarm
    /// 46.00 V, charge over temperature 55 ℃, discharge under temperature -10 ℃, balance start
    /// 3400 mV, PN over temperature 80 ℃.
    /// </summary>
    public class ParameterTests
    {
        /// <summary>Reads the settings; the last two blocks each log "ok", then the window redraws.</summary>
        static void ReadAll(App app)
        {
            // Emptying the boxes first means any value asserted afterwards came from this read and
            // not from an earlier one.
            app.Click("buttonClearAllParam");
            // The log keeps "ok" lines from earlier commands, so the wait is for two more than
            // this baseline rather than two in all.
            int logged = OkCount(app);
            app.Click("buttonReadAllParam");
            Assert.True(App.WaitFor(() => OkCount(app) >= logged + 2), "settings not read");
            // Pumping messages for 1.5 s gives the window time to fill its boxes after the second
            // "ok".
            App.Pump(1500);
        }

        static int OkCount(App app)
        {
            // Trim drops the "\r" left when "\r\n" lines are split on '\n', so only lines that are
            // exactly "ok" are counted.
            return app.Text("richTextBox").Split('\n').Count(line => line.Trim() == "ok");
        }

        [Fact]
        public void ReadingFillsBothPagesInTheUnitsTheyAreWrittenIn()
        {
            using (var app = new App())
            {
                app.Connect();
                ReadAll(app);
                Assert.Equal("57.6", app.Text("textBoxPovAlarm"));
                Assert.Equal("58.4", app.Text("textBoxPovProtext"));
                Assert.Equal("2000", app.Text("textBoxPovDelay"));
                Assert.Equal("3600", app.Text("textBoxCovAlarm"));
                Assert.Equal("105", app.Text("textBoxCocAlarm"));
                Assert.Equal("150", app.Text("textBoxDoc2Protect"));
                Assert.Equal("55", app.Text("textBoxCotAlarm"));
                Assert.Equal("-10", app.Text("textBoxDutAlarm"));
                Assert.Equal("-15", app.Text("textBoxEutRease"));
                Assert.Equal("3400", app.Text("textBoxBalStartVolt"));
                Assert.Equal("57.6", app.Text("textBoxFullChVolt"));
                Assert.Equal("10", app.Text("textBoxSocMark"));
                Assert.Equal("80", app.Text("textBoxPnOtAlarm"));
                Assert.Equal("V2.7.0", app.Status("toolStripStatusLabel1"));
                Assert.Equal("BMS16S-100AH", app.Status("toolStripStatusLabel3"));
                Assert.Equal("PK2026120001", app.Status("toolStripStatusLabel4"));
                Assert.Contains("ok", app.Text("richTextBox"));
            }
        }

        [Fact]
        public void WritingSendsOnlyTheTickedGroupsAndRestoringBringsBackTheDefaults()
        {
            using (var app = new App())
            {
                app.Connect();
                ReadAll(app);
                app.Get<TextBox>("textBoxCovAlarm").Text = "3580";
                app.Get<CheckBox>("checkBoxCov").Checked = true;
                // The readback below expects 130.2, which holds only if the scaled value reaches
                // the board as 13020 and not as 13019.
                app.Get<TextBox>("textBoxDocAlarm").Text = "130.2";       // 13019.999999999998 times 100
                app.Get<CheckBox>("checkBoxDoc").Checked = true;
                // Because this box is left unticked, its group is not sent and the readback must
                // still show 46.
                app.Get<TextBox>("textBoxPuvAlarm").Text = "47";          // not ticked
                // The group is ticked but the text is not a number, so a FormatException dialog is
                // expected and the box reads back unchanged as 57.6.
                app.Get<TextBox>("textBoxPovAlarm").Text = "abc";         // ticked, not a number
                app.Get<CheckBox>("checkBoxPov").Checked = true;
                var seen = app.WithDialogs(() =>
                {
                    app.Click("buttonWriteParam");
                    // The write counts as finished once the discharge over current group logs
                    // "ok", and up to 40 s is allowed for that.
                    Assert.True(App.WaitFor(() => app.Text("richTextBox").Contains("放电过流标定\r\nok"), 40000), "discharge OC not written");
                });
                Assert.Contains(seen, text => text.Contains("FormatException"));
                Assert.Contains("Timeout", app.Text("richTextBox"));

                ReadAll(app);
                Assert.Equal("3580", app.Text("textBoxCovAlarm"));
                Assert.Equal("130.2", app.Text("textBoxDocAlarm"));
                Assert.Equal("46", app.Text("textBoxPuvAlarm"));
                Assert.Equal("57.6", app.Text("textBoxPovAlarm"));

                // Restoring the defaults undoes the written cell over voltage, so the final read
                // must show 3600 again.
                app.Click("buttonRestoreDefaultValue");
                Assert.True(App.WaitFor(() => app.Text("richTextBox").Contains("恢复默认参数\r\nok")), "defaults not restored");
                ReadAll(app);
                Assert.Equal("3600", app.Text("textBoxCovAlarm"));
            }
        }

        [Fact]
        public void CancellingUnticksEveryGroupAndClearingEmptiesEveryBox()
        {
            using (var app = new App())
            {
                var pages = app.Get<TabControl>("tabControl2").TabPages.Cast<TabPage>();
                // Only controls two levels down, inside a container on a page of tabControl2, are
                // gathered, and the counts below fix that set at 16 ticks and 57 boxes.
                var controls = pages.SelectMany(p => p.Controls.Cast<Control>()).SelectMany(g => g.Controls.Cast<Control>()).ToList();
                var boxes = controls.OfType<TextBox>().ToList();
                var ticks = controls.OfType<CheckBox>().ToList();
                Assert.Equal(16, ticks.Count);
                Assert.Equal(57, boxes.Count);
                ticks.ForEach(c => c.Checked = true);
                boxes.ForEach(b => b.Text = "1");
                // Every control was set first, so these two clicks must untick and empty each one.
                app.Click("button17");
                app.Click("buttonClearAllParam");
                Assert.All(ticks, c => Assert.False(c.Checked));
                Assert.All(boxes, b => Assert.Equal("", b.Text));
                // A line is added so that clearing the log has something to remove.
                app.Get<RichTextBox>("richTextBox").AppendText("ok\r\n");
                app.Click("buttonClearInfo");
                Assert.Equal("", app.Text("richTextBox"));
            }
        }
    }
}
