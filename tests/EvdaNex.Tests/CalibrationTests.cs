/*
 * Tests the calibration buttons of the system settings tab by typing values into text boxes,
 * clicking a button and waiting for richTextBox1 to show that step's label followed by ok.
 * Register reads the window's private byte array bms_data as 16-bit registers, so a test can check
 * what the program stored after reading parameters back from the board. Each test builds its own
 * App, connects at address 1 and disposes it at the end, which disconnects.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>The calibration group boxes of the system settings tab against the board stand-in.</summary>
    public class CalibrationTests
    {
        /// <summary>
        /// Register n is stored in bytes 2n (high) and 2n+1 (low); register 224 holding 115 is the
        /// byte pair 0, 115.
        /// </summary>
        static int Register(App app, int reg)
        {
            byte[] data = (byte[])app.Field("bms_data");
            return data[reg * 2] << 8 | data[reg * 2 + 1];
        }

        static void Calibrate(App app, string button, string label)
        {
            app.Click(button);
            // The wait ends only once ok follows the label, so the board has answered and the
            // request has not merely been logged.
            Assert.True(App.WaitFor(() => app.Text("richTextBox1").Contains(label + "\r\nok")), label + " not written");
        }

        [Fact]
        public void ACapacityCalibrationShowsInTheRatedCapacityAndTheClockIsSet()
        {
            using (var app = new App())
            {
                app.Connect();
                app.Get<TextBox>("textBoxDesginCapSet").Text = "120";
                app.Get<TextBox>("textBoxChargeTimeSet").Text = "9";
                Calibrate(app, "buttonDesignCap", "容量标定");
                // The rated capacity is shown with two decimals, so 120 appears as 120.00.
                Assert.True(App.WaitFor(() => app.Text("textBoxRateCap") == "120.00"), "rated capacity not shown");
                Calibrate(app, "buttonRtcCalibate", "RTC校准");

                app.Get<TextBox>("textBoxDesginCapSet").Text = "100";
                // The log keeps growing, so the second capacity write is matched together with
                // everything logged before it. This proves it came after the clock calibration and
                // does not match the first ok again.
                Calibrate(app, "buttonDesignCap", "容量标定\r\nok\r\nRTC校准\r\nok\r\n容量标定");
            }
        }

        [Fact]
        public void SocAndCapacityFillTheSecondColumnAndTheBoardTakesTheWrite()
        {
            using (var app = new App())
            {
                app.Connect();
                app.Get<TextBox>("textBoxFullCapSet1").Text = "100";
                app.Get<TextBox>("textBoxSocSet1").Text = "50";
                app.Get<TextBox>("textBoxSohSet1").Text = "99";
                // The remaining capacity is full capacity times SOC percent, with one decimal: 100
                // × 50% gives 50.0, and after the full capacity becomes 80 it gives 40.0.
                Assert.Equal("50.0", app.Text("textBoxResuCapSet1"));
                app.Get<TextBox>("textBoxFullCapSet1").Text = "80";
                Assert.Equal("40.0", app.Text("textBoxResuCapSet1"));
                Assert.Equal("50", app.Text("textBoxSocSet2"));
                Assert.Equal("99", app.Text("textBoxSohSet2"));
                Assert.Equal("80", app.Text("textBoxFullCapSet2"));
                Assert.Equal("40.0", app.Text("textBoxResuCapSet2"));

                // the board echoes the eight registers from 215 only when the frame is whole
                Calibrate(app, "buttonSocCalib", "SOC标定");
            }
        }

        [Fact]
        public void ACurrentCalibrationReachesTheBoardAndAnEmptyBoxSendsNothing()
        {
            using (var app = new App())
            {
                app.Connect();
                app.Get<TextBox>("textBoxAfePosCurrent").Text = "1.15";     // 114.99999999999999 times 100
                Calibrate(app, "buttonAFECZ", "AFE充电电流标定");
                app.Click("buttonReadAllParam");
                // Reading back 115 shows that 1.15 was rounded, not truncated, when it was scaled
                // by 100.
                Assert.True(App.WaitFor(() => Register(app, 224) == 115), "calibration not read back");

                app.Get<TextBox>("textBoxMcuPosCurrent").Text = "";
                // An empty box cannot be parsed. The test expects five message boxes naming
                // FormatException before the log ends with Timeout, and register 227 stays 0, so
                // nothing reached the board.
                var seen = app.WithDialogs(() =>
                {
                    app.Click("buttonMCUCI");
                    Assert.True(App.WaitFor(() => app.Text("richTextBox1").EndsWith("Timeout\r\n"), 40000), "no timeout");
                });
                Assert.Equal(5, seen.Count);
                Assert.All(seen, text => Assert.Contains("FormatException", text));
                Assert.Equal(0, Register(app, 227));
            }
        }
    }
}
