/*
 * Checks the main window against config.ini. The tab captions come from the section chosen by the
 * "leg" key, switching language rewrites the captions and stores the choice, and widening the form
 * widens its controls. The language test saves the file's text and restores it afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BMSTool;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>The window itself: its tabs in the configured language, the language switch, resizing.</summary>
    public class WindowTests
    {
        const string Config = ".\\config\\config.ini";

        [Fact]
        public void StartsWithTheSixTabsCaptionedInTheConfiguredLanguage()
        {
            using (var app = new App())
            {
                // A "leg" of "2" selects the english section, and any other value, or a missing
                // one, selects china.
                string section = IniFileOperate.Read("language", "leg", "", Config) == "2" ? "english" : "china";
                var pages = app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text);
                var expected = Enumerable.Range(0, 6).Select(i => IniFileOperate.Read(section, "tabControl1_" + i, "?", Config));
                // Comparing the whole sequences also requires exactly six tabs.
                Assert.Equal(expected, pages);
                Assert.Equal("实时监控", IniFileOperate.Read("china", "tabControl1_0", "?", Config));
            }
        }

        [Fact]
        public void SwitchingTheLanguageRewritesTheCaptionsAndStoresTheChoice()
        {
            // The radio buttons write "leg" into the file, so its text is kept here and put back
            // in finally even when an assert fails.
            string saved = File.ReadAllText("config/config.ini");
            try
            {
                using (var app = new App())
                {
                    app.Get<RadioButton>("radioButtonEnglish").Checked = true;
                    Assert.Equal("Monitor", app.Get<TabControl>("tabControl1").TabPages[0].Text);
                    Assert.Equal("Read parameters", app.Text("buttonReadAllParam"));
                    Assert.Equal("2", IniFileOperate.Read("language", "leg", "", Config));

                    app.Get<RadioButton>("radioButtonChinese").Checked = true;
                    Assert.Equal("读取基本参数", app.Text("buttonReadAllParam"));
                    Assert.Equal("1", IniFileOperate.Read("language", "leg", "", Config));
                }
            }
            finally
            {
                File.WriteAllText("config/config.ini", saved);
            }
        }

        [Fact]
        public void ResizingTheWindowScalesItsControls()
        {
            using (var app = new App())
            {
                int width = app.Get<GroupBox>("groupBox4").Width;
                // Widening by half, for example from 800 to 1200 px, is checked against a factor
                // of 1.3, which leaves slack for rounding in the scaling.
                app.Form.Width += app.Form.Width / 2;
                App.Pump(300);
                Assert.True(app.Get<GroupBox>("groupBox4").Width > width * 1.3);
            }
        }
    }
}
