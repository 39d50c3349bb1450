/*
 * Tests that drive the installer's main window through the App helper, reading controls by field
 * name and the grid through Grid. Each test builds an App with false and runs its checks inside
 * Do. The tests cover the English start-up texts, switching languages from menu items, and saving
 * the grid column order into the settings when the window closes.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IPInstaller.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsTheWindowInEnglish()
        {
            using (App app = new App(false))
            {
                app.Do(() =>
                {
                    Assert.Equal("IPinstaller V1.35", app.Form.Text);
                    Assert.Equal("Broadcast (O)", app.Field<Button>("Brocastbutton").Text);
                    Assert.True(app.Field<Button>("Brocastbutton").Visible);
                    Assert.True(app.Field<MenuStrip>("menuStrip1").Visible);
                    Assert.Equal("Search", app.Field<ToolStripItem>("searchToolStripMenuItem").Text);
                    // Headers are compared in column order, so a renamed or reordered column fails
                    // here.
                    Assert.Equal(new[] { "Model", "Device IP address:", "Device MAC address:", "Firmware version", "Subnet mask", "Device Gateway:", "Device DNS 1:", "Device DNS 2:", "Device DNS 3:", "Port" },
                        app.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
                    Assert.Equal("Ready", app.Field<ToolStripItem>("StatusLabel").Text);
                });
            }
        }

        [Fact]
        public void LanguageItemsSwitchTheTexts()
        {
            using (App app = new App(false))
            {
                Check(app, "中文ToolStripMenuItem", "廣播 (O)", "開啟網頁", "回復出貨設定 (R)", "型號", "連接埠");
                Check(app, "spanishToolStripMenuItem", "Difundir (O)", "Abrir página web", "Listo", "Modelo", "Puerto");
                // English is checked last, so switching back from another language must restore
                // the English texts.
                Check(app, "englishUSToolStripMenuItem", "Broadcast (O)", "Open web page", "Ready", "Model", "Port");
            }
        }

        /// <summary>
        /// Closing the window saves each column's DisplayIndex by column position; the setting is
        /// cleared first, so that only this closing can fill it.
        /// </summary>
        [Fact]
        public void ClosingSavesTheColumnOrder()
        {
            // The settings class and property are found by name, so a rename makes the lookup
            // return null and the test throw.
            PropertyInfo order = typeof(IPInstaller_V2.IPInstaller).Assembly.GetType("IPInstaller_V2.Properties.Settings").GetProperty("DataGridViewDisplayDETAIL");
            object settings = order.DeclaringType.GetProperty("Default").GetValue(null);
            // Disposed by hand rather than in a using block, so the setting is read only after the
            // window has closed.
            App app = new App(false);
            int[] shown = app.Do(() =>
            {
                // Moving column 9 to position 0 shifts the others up by one, giving display
                // indices 1, 2, …, 9, 0.
                app.Grid.Columns[9].DisplayIndex = 0;
                // Cleared after the reorder, so only the closing can fill the setting before the
                // assert.
                order.SetValue(settings, null);
                return app.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DisplayIndex).ToArray();
            });
            app.Dispose();
            Assert.Equal(shown, ((ArrayList)order.GetValue(settings)).Cast<int>());
        }

        /// <summary>
        /// After clicking the item, the button and toolStripMenuItem1 must share the broadcast
        /// text, and only the first and last headers are checked.
        /// </summary>
        static void Check(App app, string item, string broadcast, string openweb, string status, string model, string port)
        {
            app.RightClick();
            app.Do(() => app.Field<ToolStripItem>(item).PerformClick());
            app.Do(() =>
            {
                Assert.Equal(broadcast, app.Field<Button>("Brocastbutton").Text);
                Assert.Equal(broadcast, app.Field<ToolStripItem>("toolStripMenuItem1").Text);
                Assert.Equal(openweb, app.Field<ToolStripItem>("openWebpageToolStripMenuItem").Text);
                Assert.Equal(status, app.Field<ToolStripItem>("StatusLabel").Text);
                Assert.Equal(model, app.Grid.Columns[0].HeaderText);
                Assert.Equal(port, app.Grid.Columns[9].HeaderText);
            });
        }
    }
}
