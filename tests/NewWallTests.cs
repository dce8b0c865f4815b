/*
 * Serves a wallpaper list and two pictures from a local HTTP listener. The test checks that
 * running the download twice fills the Downloads collection only once and records today's date.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PelvaDex.Properties;
using Xunit;

namespace PelvaDex.Tests
{
    public class NewWallTests : TestData
    {
        [Fact]
        public void New_wallpapers_come_into_Downloads_once()
        {
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the HTTP listener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            byte[] one = File.ReadAllBytes(Picture("one.png", 64, 48, Color.Red));
            byte[] two = File.ReadAllBytes(Picture("two.jpg", 64, 48, Color.Blue));
            HttpListener site = new HttpListener();
            site.Prefixes.Add("http://127.0.0.1:" + port + "/walls/");
            site.Start();
            Thread server = new Thread(() =>
            {
                // GetContext throws once site.Stop runs, which ends the loop. As a background
                // thread, the server cannot keep the test process alive.
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = site.GetContext();
                        string name = Path.GetFileName(context.Request.Url.AbsolutePath);
                        // The list names one picture by its bare name and the other by its full
                        // URL, so both forms get resolved. Any other path returns two.jpg.
                        byte[] body = name == "list.txt" ? Encoding.UTF8.GetBytes("one.png\r\nhttp://127.0.0.1:" + port + "/walls/two.jpg\r\n") : name == "one.png" ? one : two;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            server.IsBackground = true;
            server.Start();
            Settings.Default.NewWallUrl = "http://127.0.0.1:" + port + "/walls/list.txt";

            using (NewWallRibbonForm first = new NewWallRibbonForm(Form))
                first.InitWeb(true);
            Assert.Equal(2UL, Header("Downloads.wmcol"));
            Assert.Equal(DateTime.Today, Settings.Default.DateChange);

            using (NewWallRibbonForm second = new NewWallRibbonForm(Form))
                second.InitWeb(true);
            // The count stays at 2 after a second run, so nothing is added twice.
            Assert.Equal(2UL, Header("Downloads.wmcol"));
            site.Stop();
        }
    }
}
