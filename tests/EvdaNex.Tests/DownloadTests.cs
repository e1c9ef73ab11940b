/*
 * Tests the firmware download using a 1000-byte random file. The file is chosen through the file
 * dialog, then sent at two rate settings and finally to an address where no bootloader answers.
 * Download checks a rate radio button and clicks the download button. The button turning disabled
 * and then enabled again marks the start and the end of the transfer, and each transfer gets up to
 * 60 s.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EvdaNex.Tests
{
    /// <summary>The firmware download of the system settings tab against the board's bootloader stand-in.</summary>
    public class DownloadTests
    {
        static void Download(App app, string rate)
        {
            app.Get<RadioButton>(rate).Checked = true;
            app.Click("buttonDownLoad");
            Assert.False(app.Get<Button>("buttonDownLoad").Enabled);
            Assert.True(App.WaitFor(() => app.Get<Button>("buttonDownLoad").Enabled, 60000), "download does not end");
        }

        [Fact]
        public void DownloadingAFileInEitherPageSizeEndsWithAPassedCheckAndGivesUpWithNoAnswer()
        {
            string path = Path.Combine(Path.GetTempPath(), "evdanex-firmware.bin");
            // Seed 7 makes the image the same bytes on every run.
            var image = new byte[1000];
            new Random(7).NextBytes(image);
            File.WriteAllBytes(path, image);
            using (var app = new App())
            {
                app.Connect();
                app.WaitForLiveValues();
                app.Click("buttonDownLoad");
                Assert.True(app.Get<Button>("buttonDownLoad").Enabled);    // no file: nothing happens
                // Cancelling the dialog gives exactly one answered window and leaves the path box
                // empty.
                Assert.Single(app.WithDialogs(() => app.Click("buttonOpenBin"), App.FileDialogAnswer(null)));
                Assert.Equal("", app.Text("textBox2"));

                app.WithDialogs(() => app.Click("buttonOpenBin"), App.FileDialogAnswer(path));
                Assert.Equal(path, app.Text("textBox2"));

                Download(app, "radioButton2");       // 38400, 128-byte pages
                // 1000 bytes fill 8 pages of 128 bytes (7 full pages and one partial page), and 16
                // pages of 64 bytes.
                Assert.Contains("pag size:8\n", app.Text("richTextBox1"));
                Assert.EndsWith("File transfer complete\nFile check ok\n", app.Text("richTextBox1"));

                app.Click("button32");
                Download(app, "radioButton1");       // 9600, 64-byte pages
                Assert.Contains("pag size:16\n", app.Text("richTextBox1"));
                Assert.EndsWith("File transfer complete\nFile check ok\n", app.Text("richTextBox1"));

                app.Click("buttonD3");               // no bootloader answers at address 2
                Download(app, "radioButton2");
                Assert.EndsWith("文件传输结束\nFile check failed\n", app.Text("richTextBox1"));
                // When the check fails, the log ends with the transfer-end line, and boot_flag
                // must be false afterwards.
                Assert.False((bool)app.Field("boot_flag"));
            }
            // This runs after the window is disposed, so a failed assertion above skips it and
            // leaves the file behind.
            File.Delete(path);
        }
    }
}
