using System;
using System.Linq;
using System.Windows.Forms;
using IPInstaller_V2;
using Xunit;

namespace IPInstaller.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Clicks the named button on the UI thread and returns only after its handler has, so it
        /// suits only buttons that do not open a message box.
        /// </summary>
        static void Press(App app, Form dialog, string button)
        {
            app.Do(() => ((Button)dialog.Controls[button]).PerformClick());
        }

        /// <summary>
        /// Single throws unless exactly one row's MAC ends in the given text.
        /// </summary>
        static string[] Row(App app, string macEnd)
        {
            return app.Rows().Single(r => r[2].EndsWith(macEnd));
        }

        [Fact]
        public void SingleSettingChangesTheDevice()
        {
            using (App app = new App())
            {
                app.Search("Brocastbutton");
                app.Select("-40");
                var closed = app.Click("singleSettingToolStripMenuItem");
                Property dialog = app.Open<Property>();
                Assert.Equal(new[] { "00-0f-7c-10-00-40", "V2.0.11", "127.0.0.22", "8080" }, app.Do(() => new[] { dialog.MAC_Address, dialog.Firmware, dialog.IP, dialog.Port }));

                app.Do(() => dialog.IP = "");
                // The click is posted from within Do, so Do returns before the handler opens its
                // message box. Pressing through Press would keep the test thread blocked in Do,
                // and it would never reach CloseMessage.
                app.Do(() => dialog.BeginInvoke((MethodInvoker)(() => ((Button)dialog.Controls["setButton"]).PerformClick())));
                Assert.NotEmpty(app.CloseMessage());
                // The empty address is refused: a message is shown and the dialog stays open.
                Assert.True(app.Do(() => dialog.Visible));

                app.Do(() => { dialog.IP = "127.0.0.32"; dialog.Port = "8090"; });
                Press(app, dialog, "setButton");
                Assert.True(closed.WaitOne(30000));
                Assert.Single(app.DeviceLog, l => l.StartsWith("dalroto update"));
                // Mask, gateway and DNS servers come back as the row had them; only the address
                // and port change.
                Assert.Contains("  00-0f-7c-10-00-40 now ip 127.0.0.32 mask 255.0.0.0 gateway 127.0.0.1 port 8090, dns 127.0.0.1 0.0.0.0 0.0.0.0", app.DeviceLog);
                Assert.Equal(new[] { "127.0.0.032", "8090" }, new[] { Row(app, "-40")[1], Row(app, "-40")[9] });

                app.Select("-91");
                closed = app.Click("singleSettingToolStripMenuItem");
                dialog = app.Open<Property>();
                app.Do(() => dialog.IP = "127.0.0.33");
                Press(app, dialog, "cancelButton");
                Assert.True(closed.WaitOne(30000));
                // Cancel sends nothing, so the update count stays at one.
                Assert.Single(app.DeviceLog, l => l.StartsWith("dalroto update"));
            }
        }

        /// <summary>
        /// The batch filter leaves out the device whose MAC ends in 1a, but keeps OEM 30's, whose
        /// MAC ends in 1b.
        /// </summary>
        [Fact]
        public void BatchSettingGivesConsecutiveAddressesAndLeavesOutFiltered()
        {
            using (App app = new App())
            {
                app.Search("Brocastbutton");
                app.Select("-91", "-1a", "-1b");
                var closed = app.Click("batchDeviceSettingToolStripMenuItem");
                BatchDeviceSettings settings = app.Open<BatchDeviceSettings>();
                app.Do(() => { settings.IP = "127.0.0.41"; settings.IncIP = true; });
                Press(app, settings, "setButton");
                BatchProcess process = app.Open<BatchProcess>();
                ListBox list = app.Do(() => (ListBox)process.Controls["listBox1"]);
                // Each list item is a MAC and an address separated by two spaces; this waits until
                // both sent devices are listed.
                string[][] sent = App.Wait(() => app.Do(() => list.Items.Count == 2 ? list.Items.Cast<string>().Select(i => i.Split(new[] { "  " }, StringSplitOptions.None)).ToArray() : null));
                Assert.Equal(new[] { "00-0f-7c-10-00-91", "00-30-4f-20-00-1b" }, sent.Select(i => i[0]).OrderBy(m => m));
                Assert.Equal(new[] { "127.0.0.41", "127.0.0.42" }, sent.Select(i => i[1]));
                app.Do(() => process.Close());
                Assert.True(closed.WaitOne(30000));

                Assert.Equal(2, app.DeviceLog.Count(l => l.StartsWith("dalroto update")));
                foreach (string[] i in sent)
                {
                    Assert.Equal("127.0.0.0" + i[1].Split('.')[3], Row(app, i[0])[1]);
                }
                // The filtered-out P410 keeps its address 127.0.0.023.
                Assert.Equal("127.0.0.023", Row(app, "-1a")[1]);
            }
        }

        [Fact]
        public void AutoApplyGivesTheSelectedDevicesAutomaticAddressing()
        {
            using (App app = new App())
            {
                app.Search("Brocastbutton");
                app.Select("-91", "-40");
                var done = app.Click("autoApplyIPToolStripMenuItem");
                // With two rows selected, the message reads 2, and it is shown before the handler
                // returns.
                Assert.Equal("2", app.CloseMessage());
                Assert.True(done.WaitOne(30000));
                string[] taken = App.Wait(() => app.DeviceLog.Where(l => l.Contains("takes automatic addressing")).ToArray() is string[] t && t.Length == 2 ? t : null);
                Assert.Equal(new[] { "00-0f-7c-10-00-40", "00-0f-7c-10-00-91" }, taken.Select(l => l.Trim().Split(' ')[0]).OrderBy(m => m));
                // No packet changed an address and none failed the account check.
                Assert.DoesNotContain(app.DeviceLog, l => l.Contains("now ip") || l.Contains("nothing changed"));
            }
        }
    }
}
