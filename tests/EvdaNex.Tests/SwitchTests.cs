/*
 * Exercises the switch and sleep commands, which are refused unless checkBoxSecret is ticked.
 * Switch clicks one button and waits first for its label followed by "ok" at the end of
 * richTextBox1, then for the monitor box to show the new state. One test ticks checkBoxSecret
 * directly, skipping the login. Another leaves it unticked and expects all 18 buttons to be
 * refused without sending a write.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>Switch control and sleep, which wait behind the verification code.</summary>
    public class SwitchTests
    {
        /// <summary>
        /// The refusal test expects one dialog for each entry, so a button added here must be
        /// refused as well.
        /// </summary>
        static readonly string[] Buttons =
        {
            "buttonChgMosClose", "buttonChgMosBreak", "buttonDsgMosClose", "buttonDsgMosBreak", "buttonPreMosClose",
            "buttonPreMosBreak", "buttonFanMosClose", "buttonFanMosBreak", "buttonLimitMosClose", "buttonLimitMosBreak",
            "buttonDryContact1Close", "buttonDryContact1Break", "buttonDryContact2Close", "buttonDryContact2Break",
            "buttonFsClose", "buttonFsBreak", "buttonPcMosCance", "buttonPcSleep",
        };

        /// <summary>Sends one switch command.</summary>
        static void Switch(App app, string button, string label, string box, string state)
        {
            app.Click(button);
            // EndsWith ties the wait to the latest answer, so an earlier identical label, such as
            // the first charge MOS close, cannot satisfy it.
            Assert.True(App.WaitFor(() => app.Text("richTextBox1").EndsWith(label + "\r\nok\r\n")), label + " not answered");
            Assert.True(App.WaitFor(() => app.Text(box) == state), box + " does not show " + state);
        }

        [Fact]
        public void TheLoginRefusesACode()
        {
            using (var app = new App())
            {
                app.Get<TextBox>("textBoxSecret").Text = "123456";
                var seen = app.WithDialogs(() => app.Click("buttonLogin"));
                Assert.Contains("请输入正确的验证码", Assert.Single(seen));
                // A refused code must leave the tick unset, since the tick is what lets the
                // switches through.
                Assert.False(app.Get<CheckBox>("checkBoxSecret").Checked);
            }
        }

        [Fact]
        public void BehindTheCodeTheSwitchesReachTheBoardAndShowOnTheMonitor()
        {
            using (var app = new App())
            {
                app.Connect();
                // Setting the tick directly opens the switches without entering a code.
                app.Get<CheckBox>("checkBoxSecret").Checked = true;
                Switch(app, "buttonChgMosClose", "充电MOS闭合", "textBox26", "ON");
                Switch(app, "buttonChgMosBreak", "充电MOS断开", "textBox26", "OFF");
                Switch(app, "buttonChgMosClose", "充电MOS闭合", "textBox26", "ON");
                Switch(app, "buttonFsClose", "风扇MOS闭合", "textBoxFSSatu", "ON");
                Switch(app, "buttonFsBreak", "风扇MOS断开", "textBoxFSSatu", "OFF");

                app.Click("buttonPcMosCance");
                Assert.True(App.WaitFor(() => app.Text("richTextBox1").EndsWith("取消上位机MOS控制\r\nok\r\n")), "PC control not cancelled");
                app.Click("buttonPcSleep");
                Assert.True(App.WaitFor(() => app.Text("richTextBox1").EndsWith("进入休眠\r\nok\r\n")), "sleep not answered");
            }
        }

        [Fact]
        public void WithoutTheCodeEverySwitchIsRefusedAndNothingIsSent()
        {
            using (var app = new App())
            {
                app.Get<CheckBox>("checkBox1").Checked = true;
                app.Connect();
                var seen = app.WithDialogs(() =>
                {
                    foreach (string button in Buttons)
                        app.Click(button);
                    App.Pump(3000);
                });
                // There must be exactly one dialog per button, and each carries either the Chinese
                // or the English refusal text.
                Assert.Equal(Buttons.Length, seen.Count);
                Assert.All(seen, text => Assert.True(text.Contains("请输入正确的验证码") || text.Contains("Password error"), text));
                var sent = app.Lines("listBoxConnect");
                // Frames starting 01 03 show that the link is live, but no frame starting 01 10
                // may go out; the full-width colon has to match the log text exactly.
                Assert.Contains(sent, line => line.StartsWith("Send：01 03"));
                Assert.DoesNotContain(sent, line => line.StartsWith("Send：01 10"));
                Assert.Equal("", app.Text("richTextBox1"));
            }
        }
    }
}
