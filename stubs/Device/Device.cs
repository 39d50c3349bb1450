// Stand-in for the IP cameras and video servers that IPInstaller finds and sets: not a device,
// only the answers the program's packets ask for, from each device's own state. It serves the
// devices of stubs/devices.txt (or of the file named as its argument):
//  - Dalroto on UDP 58797 (bound to 255.255.255.255, so broadcasts only): a search (opcode 0) is
//    answered per Dalroto device on port 58798; settings (opcode 1) change the device whose MAC
//    and web account they carry.
//  - Hunt on UDP 4022 (bound the same way): a "PCEdit" search is answered per Hunt device on 4022.
//  - HTTP on each device's IP and port: param.cgi behind Basic authentication.
// Replies go to the address the host name resolves to, which the program binds its receive
// sockets to before it sends. It prints each packet it takes and what it changed. Run it inside
// stubs/private-net only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    class Device
    {
        public string Protocol, Firmware, Name, Account;
        public byte[] Mac, Ip, Mask, Gateway, Dns1, Dns2, Dns3;
        public int Port, HttpsPort;
        public bool Https;
        public HttpListener Web;

        public string MacText { get { return BitConverter.ToString(Mac).ToLower(); } }
    }

    static class Program
    {
        static readonly List<Device> devices = new List<Device>();
        static IPAddress host;

        static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0 || f[0].StartsWith("#"))
                {
                    continue;
                }
                devices.Add(new Device
                {
                    Protocol = f[0],
                    Mac = f[1].Split('-').Select(b => Convert.ToByte(b, 16)).ToArray(),
                    Ip = IPAddress.Parse(f[2]).GetAddressBytes(),
                    Mask = IPAddress.Parse(f[3]).GetAddressBytes(),
                    Gateway = IPAddress.Parse(f[4]).GetAddressBytes(),
                    Dns1 = IPAddress.Parse(f[5]).GetAddressBytes(),
                    Dns2 = IPAddress.Parse(f[6]).GetAddressBytes(),
                    Dns3 = IPAddress.Parse(f[7]).GetAddressBytes(),
                    Port = int.Parse(f[8]),
                    Firmware = f[9] == "-" ? "" : f[9],
                    Name = f[10] == "-" ? "" : f[10],
                    Https = f[11] == "yes",
                    HttpsPort = int.Parse(f[12]),
                    Account = f[13],
                });
            }
            host = Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            foreach (Device d in devices)
            {
                StartWeb(d);
            }
            new Thread(() => Listen(58797, Dalroto)) { IsBackground = true }.Start();
            Console.WriteLine(devices.Count + " devices; answering to " + host);
            Listen(4022, Hunt);
        }

        static void Listen(int port, Func<byte[], List<byte[]>> take)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Broadcast, port));
            while (true)
            {
                IPEndPoint from = null;
                byte[] packet = udp.Receive(ref from);
                List<byte[]> replies;
                lock (devices)
                {
                    replies = take(packet);
                }
                int replyPort = port == 58797 ? 58798 : port;
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    foreach (byte[] reply in replies)
                    {
                        using (UdpClient sender = new UdpClient())
                        {
                            sender.Send(reply, reply.Length, new IPEndPoint(host, replyPort));
                        }
                    }
                });
            }
        }

        static List<byte[]> Dalroto(byte[] p)
        {
            List<byte[]> replies = new List<byte[]>();
            if (p.Length < 320)
            {
                return replies;
            }
            string mac = BitConverter.ToString(p, 84, 6).ToLower();
            if (p[83] == 0)
            {
                foreach (Device d in devices.Where(d => d.Protocol == "dalroto"))
                {
                    byte[] r = new byte[416];
                    Array.Copy(p, 40, r, 40, 36);
                    Put(r, 84, d.Mac);
                    Put(r, 92, d.Ip, d.Mask, d.Gateway, d.Dns1, d.Dns2, d.Dns3);
                    r[116] = (byte)(d.Port >> 8);
                    r[117] = (byte)d.Port;
                    Put(r, 255, Encoding.ASCII.GetBytes(d.Firmware));
                    Put(r, 287, Encoding.ASCII.GetBytes(d.Name));
                    replies.Add(r);
                }
                Console.WriteLine("dalroto search: " + replies.Count + " answers");
            }
            else if (p[83] == 1)
            {
                bool auto = p[91] == 1;
                Console.WriteLine("dalroto " + (auto ? "auto-address" : "update") + " for " + mac);
                Device d = devices.FirstOrDefault(x => x.Protocol == "dalroto" && x.MacText == mac);
                if (d == null || Text(p, 120, 48) + ":" + Text(p, 168, 152) != d.Account)
                {
                    Console.WriteLine("  " + (d == null ? "no such device" : "wrong account") + ": nothing changed");
                    return replies;
                }
                if (!auto)
                {
                    d.Ip = p.Skip(92).Take(4).ToArray();
                    d.Mask = p.Skip(96).Take(4).ToArray();
                    d.Gateway = p.Skip(100).Take(4).ToArray();
                    d.Port = p[116] << 8 | p[117];
                }
                d.Dns1 = p.Skip(104).Take(4).ToArray();
                d.Dns2 = p.Skip(108).Take(4).ToArray();
                d.Dns3 = p.Skip(112).Take(4).ToArray();
                Console.WriteLine("  " + mac + (auto ? " takes automatic addressing," : " now ip " + new IPAddress(d.Ip) + " mask " + new IPAddress(d.Mask) + " gateway " + new IPAddress(d.Gateway) + " port " + d.Port + ",")
                    + " dns " + new IPAddress(d.Dns1) + " " + new IPAddress(d.Dns2) + " " + new IPAddress(d.Dns3));
                if (!auto)
                {
                    StartWeb(d);
                }
            }
            return replies;
        }

        static List<byte[]> Hunt(byte[] p)
        {
            List<byte[]> replies = new List<byte[]>();
            if (p.Length < 6 || Encoding.ASCII.GetString(p, 0, 6) != "PCEdit")
            {
                return replies;
            }
            foreach (Device d in devices.Where(d => d.Protocol == "hunt"))
            {
                byte[] r = new byte[320];
                Put(r, 0, Encoding.ASCII.GetBytes("IPCam"));
                Put(r, 10, d.Ip, d.Mac, d.Mask);
                Put(r, 27, d.Gateway);
                Put(r, 50, Encoding.ASCII.GetBytes(d.Port.ToString()));
                Put(r, 61, d.Dns1, d.Dns2);
                Put(r, 287, Encoding.ASCII.GetBytes(d.Name));
                replies.Add(r);
            }
            Console.WriteLine("hunt search: " + replies.Count + " answers");
            return replies;
        }

        /// <summary>
        /// (Re)starts the device's web server on its current IP and port.
        /// </summary>
        static void StartWeb(Device d)
        {
            if (d.Web != null)
            {
                d.Web.Close();
            }
            string prefix = "http://" + new IPAddress(d.Ip) + ":" + d.Port + "/";
            HttpListener web = new HttpListener();
            d.Web = web;
            web.Prefixes.Add(prefix);
            try
            {
                web.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("  web " + prefix + " not served: " + ex.Message);
                return;
            }
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try
                    {
                        c = web.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    string auth = c.Request.Headers["Authorization"] ?? "";
                    string account = auth.StartsWith("Basic ") ? Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6))) : "";
                    Console.WriteLine("http " + c.Request.HttpMethod + " " + c.Request.Url + (account == "" ? "" : " as " + account.Split(':')[0]));
                    string body = null;
                    lock (devices)
                    {
                        if (account != d.Account)
                        {
                            c.Response.StatusCode = 401;
                            c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"" + d.Name + "\"");
                        }
                        else if (c.Request.Url.AbsolutePath == "/cgi-bin/admin/param.cgi")
                        {
                            body = "HTTPS.Enabled=" + (d.Https ? "yes" : "no") + "\nHTTPS.Port=" + d.HttpsPort + "\n";
                        }
                        else
                        {
                            c.Response.StatusCode = 404;
                        }
                    }
                    if (body != null)
                    {
                        byte[] b = Encoding.ASCII.GetBytes(body);
                        c.Response.OutputStream.Write(b, 0, b.Length);
                    }
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        static void Put(byte[] to, int offset, params byte[][] fields)
        {
            foreach (byte[] f in fields)
            {
                Array.Copy(f, 0, to, offset, Math.Min(f.Length, to.Length - offset));
                offset += f.Length;
            }
        }

        static string Text(byte[] p, int offset, int length)
        {
            return Encoding.ASCII.GetString(p, offset, length).Split('\0')[0];
        }
    }
}
