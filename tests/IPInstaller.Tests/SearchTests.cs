using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IPInstaller.Tests
{
    public class SearchTests
    {
        static readonly string[] Devices =
        {
            "P1400/P1401|127.0.0.021|00-0f-7c-10-00-91|V1.2.05|255.0.0.0|127.0.0.1|127.0.0.1|127.0.0.2|0.0.0.0|80",
            "P4000|127.0.0.022|00-0f-7c-10-00-40|V2.0.11|255.0.0.0|127.0.0.1|127.0.0.1|0.0.0.0|0.0.0.0|8080",
            "P410|127.0.0.023|00-0f-7c-10-00-1a|V1.1.30|255.0.0.0|127.0.0.1|127.0.0.1|0.0.0.0|0.0.0.0|80",
            "VS-2400|127.0.0.024|00-30-4f-20-00-1b|VS2.3.7|255.0.0.0|127.0.0.1|127.0.0.1|0.0.0.0|0.0.0.0|8081",
            "HC-100|127.0.0.025|00-11-6b-30-00-07||255.0.0.0|127.0.0.1|127.0.0.1|0.0.0.0||8082",
        };

        [Fact]
        public void EachSearchListsEveryDeviceOnce()
        {
            using (App app = new App())
            {
                // The button search and both menu searches run in turn in the same window, so a
                // second or third search must still list the five devices once each rather than
                // add them again.
                foreach (string entry in new[] { "Brocastbutton", "searchToolStripMenuItem", "toolStripMenuItem1" })
                {
                    app.Search(entry);
                    Assert.Equal(string.Join("\n", Devices), string.Join("\n", app.Rows().Select(r => string.Join("|", r))));
                    Assert.Equal("Complete: 5 device(s)", app.Do(() => app.Field<ToolStripItem>("StatusLabel").Text));
                }

                // Renders the grid and takes the darkest pixel in the header of row 1, over the
                // row's full height, scanning x from 18 to two pixels short of the header's right
                // edge; a brightness under 0.3 is taken as the drawn row number.
                Color number = app.Do(() =>
                {
                    Bitmap shot = new Bitmap(app.Grid.Width, app.Grid.Height);
                    app.Grid.DrawToBitmap(shot, new Rectangle(0, 0, shot.Width, shot.Height));
                    Rectangle row = app.Grid.GetRowDisplayRectangle(1, false);
                    return Enumerable.Range(row.Top, row.Height).SelectMany(y => Enumerable.Range(18, app.Grid.RowHeadersWidth - 20).Select(x => shot.GetPixel(x, y)))
                        .OrderBy(c => c.GetBrightness()).First();
                });
                Assert.True(number.GetBrightness() < 0.3f, "no row number in the row header");

                // With one selected row, single setting and open web page must be enabled and
                // batch setting disabled; with two rows, all three must be the other way round.
                Menu(app, true, "-40");
                Menu(app, false, "-40", "-91");
            }
        }

        /// <summary>
        /// Selects the rows, right-clicks and checks the items that need one row or several.
        /// </summary>
        static void Menu(App app, bool one, params string[] rows)
        {
            app.Select(rows);
            app.RightClick();
            app.Do(() =>
            {
                // These Asserts run inside Do, so a failure is thrown on the UI thread and
                // rethrown by Do on the test thread. The menu is closed in the same call, so the
                // next Select and right click start with no menu open.
                Assert.Equal(one, app.Field<ToolStripItem>("singleSettingToolStripMenuItem").Enabled);
                Assert.Equal(one, app.Field<ToolStripItem>("openWebpageToolStripMenuItem").Enabled);
                Assert.Equal(!one, app.Field<ToolStripItem>("batchDeviceSettingToolStripMenuItem").Enabled);
                app.Field<ContextMenuStrip>("contextMenuStrip1").Close();
            });
        }

        /// <summary>
        /// Devices named by their own name ask param.cgi first; the others go straight to the
        /// browser. Under Mono no browser is started: "Cannot find the specified file" is that last
        /// step's end here.
        /// </summary>
        [Fact]
        public void OpenWebPageAsksOwnNamedDevicesForHttps()
        {
            using (App app = new App())
            {
                app.Search("Brocastbutton");
                foreach (string device in new[] { "-1b|127.0.0.24:8081", "-07|127.0.0.25:8082", "-40|" })
                {
                    string[] d = device.Split('|');
                    // The log length is taken before the click so that only the requests this step
                    // causes are checked.
                    int before = app.DeviceLog.Length;
                    app.Select(d[0]);
                    app.Click("openWebpageToolStripMenuItem");
                    // Waiting for the message box ends each step, so the next device is selected
                    // only after this step's handler has shown it.
                    Assert.Equal("Cannot find the specified file", app.CloseMessage());
                    string[] requests = app.DeviceLog.Skip(before).Where(l => l.StartsWith("http ")).ToArray();
                    if (d[1] == "")
                    {
                        // No HTTP request of any kind, not only none to param.cgi.
                        Assert.Empty(requests);
                    }
                    else
                    {
                        Assert.Contains("http GET http://" + d[1] + "/cgi-bin/admin/param.cgi?actions=list&HTTPS.Enabled&HTTPS.Port as root", requests);
                    }
                }
            }
        }

        /// <summary>
        /// The test answers the search itself: its reply twice, and one with another comm id. It
        /// takes the Hunt request too; then it searches again while it holds the port that Hunt
        /// replies come to.
        /// </summary>
        [Fact]
        public void SearchListsARepeatedReplyOnceAndNoneForAnotherId()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            using (App app = new App(false))
            using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Broadcast, 58797)))
            using (UdpClient hunt = new UdpClient(new IPEndPoint(IPAddress.Broadcast, 4022)))
            using (Socket held = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Ten seconds, so a request that never comes fails the test with a socket error
                // instead of hanging.
                device.Client.ReceiveTimeout = hunt.Client.ReceiveTimeout = 10000;
                // Clicked without waiting, so the test can take the request and answer while the
                // search runs; the handle is waited on once the answers are sent.
                var searched = app.Click("Brocastbutton");
                IPEndPoint from = null;
                byte[] request = device.Receive(ref from);
                IPEndPoint host = new IPEndPoint(address, 58798);
                byte[] reply = new byte[416];
                // The request's 36 bytes at offset 40 are copied into the reply as the id it must
                // carry back; the other reply overwrites the same 36 bytes with a GUID's text.
                Array.Copy(request, 40, reply, 40, 36);
                new byte[] { 0x00, 0x0f, 0x7c, 1, 2, 0x40, 0, 0, 127, 0, 0, 31 }.CopyTo(reply, 84);
                byte[] other = (byte[])reply.Clone();
                Encoding.ASCII.GetBytes(Guid.NewGuid().ToString()).CopyTo(other, 40);
                // The other reply also gets a MAC ending in 91, so if it were listed it would show
                // as a second row instead of merging with the first.
                other[89] = 0x91;
                foreach (byte[] packet in new[] { reply, reply, other })
                {
                    device.Send(packet, packet.Length, host);
                }
                // Receiving the Hunt search shows that it was sent too; its bytes 26 and 27 must
                // read "00". No Hunt reply is sent.
                Assert.Equal("00", Encoding.ASCII.GetString(hunt.Receive(ref from), 26, 2));
                Assert.True(searched.WaitOne(30000));
                // Only the first three cells are compared: the reply sent twice and the reply with
                // another id must still leave this one row.
                Assert.Equal(new[] { "P4000|127.0.0.031|00-0f-7c-01-02-40" }, app.Rows().Select(r => string.Join("|", r.Take(3))));

                // Mono's sockets share a port by default; this one keeps it.
                held.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                // Holds the host address at port 4022, so the program's Hunt receive socket cannot
                // get it; the search must still complete and list the Dalroto answer.
                held.Bind(new IPEndPoint(address, 4022));
                searched = app.Click("Brocastbutton");
                // The second request is taken but not read. The reply sent is the first one
                // unchanged, so bytes 40 to 75 are still those of the first request.
                device.Receive(ref from);
                device.Send(reply, reply.Length, host);
                Assert.True(searched.WaitOne(30000));
                Assert.Equal(new[] { "P4000|127.0.0.031|00-0f-7c-01-02-40" }, app.Rows().Select(r => string.Join("|", r.Take(3))));
                // The status counts one device, not the earlier rows added again.
                Assert.Equal("Complete: 1 device(s)", app.Do(() => app.Field<ToolStripItem>("StatusLabel").Text));
            }
        }
    }
}
