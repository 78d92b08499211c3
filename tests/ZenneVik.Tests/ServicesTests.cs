/*
 * Tests ZenneVik services against local endpoints. LocalHttpServer serves a single HTTP response
 * on a loopback port, and other tests use a MySQL database and an SMTP server on 127.0.0.1. Each
 * test points a process-wide setting such as BannerListUrl, GuardsConnectionString or SmtpHost at
 * its endpoint and acts. It then checks what the server saw through RequestLine and Closed, or
 * what the code under test returned. The radio and decoder tests start the shared
 * MultiLanguageProvider in en-US and belong to the Language collection, because the messages they
 * check are produced after that start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySql.Data.MySqlClient;
using Xunit;
using ZalreVia.MultiLanguage;
using ZenneVik.Classes;
using ZenneVik.IPCam;
using ZenneVik.IPCam.MJPEG;

namespace ZenneVik.Tests
{
    /// <summary>
    /// A one-request HTTP server on 127.0.0.1 for the radio, banner and camera tests. Closed tells
    /// when the client has closed the connection after the whole body was sent.
    /// </summary>
    public class LocalHttpServer
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and Url reads the chosen port back from
        /// LocalEndpoint.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Set only after the client has closed the connection or the read has failed, never when
        /// the write completes.
        /// </summary>
        public readonly ManualResetEvent Closed = new ManualResetEvent(false);
        /// <summary>
        /// Written on the server thread; the tests read it only after a wait that follows the
        /// request.
        /// </summary>
        public string RequestLine;

        /// <param name="answer">set when the server is to answer; by default it answers at once</param>
        /// <param name="length">the Content-Length given, when longer than the body sent</param>
        public LocalHttpServer(string contentType, byte[] body, string status = "200 OK", WaitHandle answer = null, int length = 0)
        {
            listener.Start();
            // Serves exactly one connection on a background thread and then stops listening, so a
            // second request to the same URL is refused.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    RequestLine = reader.ReadLine();
                    // Skips the request headers up to the blank line that ends them; any request
                    // body is not read.
                    while (reader.ReadLine() != string.Empty) { }
                    // Holds the answer back until the test sets the handle, which keeps the client
                    // waiting while it connects.
                    if (answer != null) answer.WaitOne();
                    // Content-Length is the larger of length and the body size. With length
                    // 100000000 and a 1000-byte body, the client expects far more than it receives
                    // and keeps reading.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + Math.Max(length, body.Length) + "\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                    // Drains the connection until the client closes it (Read returns 0) or it is
                    // reset (IOException). Closed therefore marks the client's close, not the end
                    // of sending.
                    try { while (stream.Read(new byte[256], 0, 256) > 0) { } } catch (IOException) { }
                    Closed.Set();
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + path;
        }
    }

    /// <summary>
    /// Needs the guards database that stubs/start creates on 127.0.0.1.
    /// </summary>
    public class GuardsDatabaseTests
    {
        [Fact]
        public void GetHostSettingsFromDB_ImportsTheUsableGuards()
        {
            // Points the program at the local database before Helper reads the connection string.
            Properties.Settings.Default["GuardsConnectionString"] = "Server=127.0.0.1;Database=zennevik;Uid=zennevik;Pwd=zennevik;SslMode=None;";
            using (MySqlConnection conn = new MySqlConnection(Properties.Settings.Default.GuardsConnectionString))
            {
                conn.Open();
                new MySqlCommand("DROP TABLE IF EXISTS guards; CREATE TABLE guards (guard VARCHAR(50), ip_address_support VARCHAR(50), active VARCHAR(5), ports VARCHAR(10));", conn).ExecuteNonQuery();
                // Of these five rows, only Aytos and Varna are expected back, with Aytos first
                // although Varna is inserted first.
                foreach (string[] row in new[] {
                    new[] { "Varna", " 198.51.100.7 ", "1", " 1 0" },
                    new[] { "Burgas", "198.51.100.8", "0", "" },
                    new[] { "Pleven", "198.5.1", "1", "" },
                    new[] { "Ruse", "51.100.200.9", "1", "" },
                    new[] { "Aytos", "198.51.100.9", "1", "" } })
                {
                    MySqlCommand insert = new MySqlCommand("INSERT INTO guards VALUES (@guard, @ip, @active, @ports);", conn);
                    insert.Parameters.AddWithValue("@guard", row[0]);
                    insert.Parameters.AddWithValue("@ip", row[1]);
                    insert.Parameters.AddWithValue("@active", row[2]);
                    insert.Parameters.AddWithValue("@ports", row[3]);
                    insert.ExecuteNonQuery();
                }
            }

            // Reads the guards table through the connection string set above and is expected to
            // build a single Guards group with no IP cameras.
            HostsSettings hosts = Helper.GetHostSettingsFromDB();

            ListServersGroup group = hosts.LstServersGroup.Single();
            Assert.Equal("Guards", group.ServerName);
            Assert.False(group.IsMultiHost);
            Assert.Empty(hosts.LstIPCamsGroup);
            Assert.Equal(new[] { "Aytos", "Varna" }, group.LstServers.Select(s => s.SrvName));
            SingleServerSettings varna = group.LstServers[1];
            // Varna's padded address is expected to come back trimmed. Its ports value " 1 0"
            // gives the 4560, 5560, 6560 triple, while Aytos, with an empty value, gets 4550 for
            // commands.
            Assert.Equal("198.51.100.7", varna.IpAddress);
            Assert.Equal(new[] { "4560", "5560", "6560" }, new[] { varna.PortCmd, varna.PortData, varna.PortAudio });
            Assert.Equal("4550", group.LstServers[0].PortCmd);
            Assert.Equal("support", varna.UserName);
            // The stored password is encrypted, and DecryptString with the key "helper" is
            // expected to give back the plain value.
            Assert.Equal("<SUPPORT_PASSWORD>", Helper.DecryptString(varna.Password, "helper"));
        }
    }

    /// <summary>
    /// Needs the SMTP stand-in that stubs/start runs on 127.0.0.1:587; it keeps the mail in a maildir.
    /// </summary>
    public class ReportMailTests
    {
        [Fact]
        public void SendMail_DeliversTheReportOverStartTls()
        {
            // Set before SendMail, so that the mail goes to the local server.
            Properties.Settings.Default["SmtpHost"] = "127.0.0.1";
            // The stand-in's certificate is made on this machine.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            string comment = "Camera 3 is dark " + Guid.NewGuid();

            // The list is positional: target address, user name, comment, reply address, then two
            // additional values, as the checks on the mail text below show.
            bool sent = Helper.SendMail(new List<string> { "198.51.100.7", "guard1", comment, "guard1@mailer.example", "v1.2.3", "Windows" });

            Assert.True(sent);
            // The GUID in the comment picks this test's mail out of any others left in the
            // maildir. Single fails if no mail or more than one mail matches.
            string mail = Directory.GetFiles("/tmp/zennevik-smtp/maildir/new").Select(File.ReadAllText).Single(m => m.Contains(comment));
            Assert.Contains("Target GeoServer ip: 198.51.100.7", mail);
            Assert.Contains("Customer username: guard1", mail);
            Assert.Contains("Address: guard1@mailer.example", mail);
            Assert.Contains("Additional: v1.2.3", mail);
            Assert.Contains("Additional: Windows", mail);
        }
    }

    /// <summary>
    /// Plays through the bass.dll stand-in that stubs/start builds.
    /// </summary>
    [Collection("Language")]
    public class RadioPlayerTests
    {
        [Fact]
        public void PlayMusic_ReadsTheWholeStream()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            // 100000 zero bytes are sent in full with a matching Content-Length, so the stream has
            // a definite end.
            LocalHttpServer server = new LocalHttpServer("audio/mpeg", new byte[100000]);
            RadioPlayer radio = new RadioPlayer();
            string error = null;
            // Captures any CannotPlay message; a play that succeeds leaves it null.
            radio.CannotPlay += (player, message) => error = message;

            Assert.True(radio.InitAudio());
            radio.PlayMusic(server.Url("/live.mp3"));

            // The stream is freed, and so the connection closed, once its position reaches its length.
            Assert.True(server.Closed.WaitOne(10000));
            Assert.Equal("GET /live.mp3 HTTP/1.0", server.RequestLine);
            Assert.Null(error);
        }

        [Fact]
        public void PlayMusic_AfterAStopThatGaveUp_KeepsTheNewStream()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            ManualResetEvent answer = new ManualResetEvent(false);
            // answer keeps this server silent until it is set, so the first play is still
            // connecting when it is stopped.
            LocalHttpServer connecting = new LocalHttpServer("audio/mpeg", new byte[1000], answer: answer);
            // Sends part of what it announces, so its stream plays until it is stopped.
            LocalHttpServer live = new LocalHttpServer("audio/mpeg", new byte[1000], length: 100000000);
            RadioPlayer radio = new RadioPlayer();

            radio.InitAudio();
            radio.PlayMusic(connecting.Url("/old.mp3"));
            // The first thread still waits for its server, so StopMusic returns after its 1 s wait.
            radio.StopMusic();
            radio.InitAudio();
            radio.PlayMusic(live.Url("/live.mp3"));
            answer.Set();

            // Once answered, the old stream must be read to its end and closed, while the live
            // stream must stay open for two seconds. The late first thread must neither take over
            // nor free the new stream.
            Assert.True(connecting.Closed.WaitOne(10000));
            Assert.False(live.Closed.WaitOne(2000));
            radio.StopMusic();
            // Only the explicit stop frees the live stream and closes its connection.
            Assert.True(live.Closed.WaitOne(10000));
        }

        [Fact]
        public void PlayMusic_OfServerThatDoesNotAnswer_RaisesCannotPlay()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            // A listener started and stopped at once leaves a loopback port that refuses
            // connections.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            RadioPlayer radio = new RadioPlayer();
            ManualResetEvent raised = new ManualResetEvent(false);
            string error = null;
            radio.CannotPlay += (player, message) => { error = message; raised.Set(); };

            radio.InitAudio();
            radio.PlayMusic("http://127.0.0.1:" + port + "/live.mp3");

            // The event may arrive after PlayMusic returns, so the test waits up to ten seconds
            // for it.
            Assert.True(raised.WaitOne(10000));
            // The expected text is the en-US message, as selected by the Start call above.
            Assert.Equal("No connection to the radio server.", error);
        }
    }

    /// <summary>
    /// No FrameReady handler is attached: only the bitmaps it gets need WPF.
    /// </summary>
    [Collection("Language")]
    public class MjpegDecoderTests
    {
        private static MjpegDecoder cameraAt(string url)
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            MjpegDecoder config = new MjpegDecoder() { Name = "Gate", Address = url, UserName = "guard", Password = "secret" };
            // The configuration makes a round trip through SerializeConfiguration and Description,
            // as it does when stored.
            SingleIPCamDescription cam = new SingleIPCamDescription() { CamBrand = CameraBrand.OTHER, Stream = StreamType.MJPEG, Description = config.SerializeConfiguration() };
            // As SingleIPCamDescription.GetVideoSource does it; GeoVisionDecoder, which it also names,
            // holds a WPF host that can't load here.
            MjpegDecoder decoder = new MjpegDecoder();
            decoder.DeSerializeConfiguration(cam);
            return decoder;
        }

        private static byte[] jpeg(int length)
        {
            // The filler bytes are i % 200, which stays below 200, so the only 0xFF bytes in a
            // frame are the start and end markers set on the next line.
            byte[] frame = Enumerable.Range(0, length).Select(i => (byte)(i % 200)).ToArray();
            frame[0] = 0xFF; frame[1] = 0xD8; frame[length - 2] = 0xFF; frame[length - 1] = 0xD9;
            return frame;
        }

        [Fact]
        public void Start_CountsEveryFrameOfTheStream()
        {
            // The last frame is longer than one read of the decoder.
            byte[][] frames = { jpeg(10), jpeg(3000), jpeg(70000) };
            MemoryStream body = new MemoryStream();
            foreach (byte[] frame in frames)
            {
                // Each part is a boundary line, Content-Type, Content-Length and a blank line,
                // followed by the frame and a CRLF.
                byte[] head = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + frame.Length + "\r\n\r\n");
                body.Write(head, 0, head.Length);
                body.Write(frame, 0, frame.Length);
                body.Write(new byte[] { 13, 10 }, 0, 2);
            }
            // The boundary named in the Content-Type matches the --frame lines in the body.
            LocalHttpServer server = new LocalHttpServer("multipart/x-mixed-replace; boundary=frame", body.ToArray());
            MjpegDecoder decoder = cameraAt(server.Url("/video.mjpg"));

            decoder.Start();
            // The reading thread ends with the stream.
            decoder.WaitForStop();

            Assert.Equal("GET /video.mjpg HTTP/1.1", server.RequestLine);
            // All three frames are counted. BytesReceived must equal 10 + 3000 + 70000 = 73010,
            // the frames without their part headers.
            Assert.Equal(3, decoder.FramesReceived);
            Assert.Equal(frames.Sum(f => f.Length), decoder.BytesReceived);
            // When the server closes after the body, the decoder is expected to end Disconnected
            // with the "No connection." message.
            Assert.Equal(RunningMode.Disconnected, decoder.RunMode);
            Assert.Equal("No connection.", decoder.ErrorMsg);
        }

        [Fact]
        public void Start_RefusedByTheCamera_GivesTheCredentialsMessage()
        {
            // An empty 401 answer, which the decoder is expected to turn into the credentials
            // message while receiving no frame.
            LocalHttpServer server = new LocalHttpServer("text/plain", new byte[0], "401 Unauthorized");
            MjpegDecoder decoder = cameraAt(server.Url("/video.mjpg"));

            decoder.Start();
            decoder.WaitForStop();

            Assert.Equal(0, decoder.FramesReceived);
            Assert.Equal("Check your credentials.", decoder.ErrorMsg);
        }
    }

    public class BannerTests
    {
        [Fact]
        public void Start_RaisesOnlyTheEnabledBanners()
        {
            // Two of the three banners are active, but the countdown needs three raises. At least
            // one banner must therefore be raised again before the wait ends.
            string xml = "<BannerSettings><GlobalActive>true</GlobalActive>" +
                "<Banner Seconds=\"1\" Description=\"a\" Active=\"true\"><URL>http://127.0.0.1/a.swf</URL></Banner>" +
                "<Banner Seconds=\"1\" Description=\"off\" Active=\"false\"><URL>http://127.0.0.1/off.swf</URL></Banner>" +
                "<Banner Seconds=\"1\" Description=\"b\" Active=\"true\"><URL>http://127.0.0.1/b.swf</URL></Banner>" +
                "</BannerSettings>";
            LocalHttpServer server = new LocalHttpServer("text/xml", Encoding.UTF8.GetBytes(xml));
            Properties.Settings.Default["BannerListUrl"] = server.Url("/banners.xml");
            List<string> shown = new List<string>();
            CountdownEvent three = new CountdownEvent(3);
            // Checking IsSet keeps Signal from throwing once the count has already reached zero.
            DelegateBannerURLAddress onBanner = url => { lock (shown) shown.Add(url); if (!three.IsSet) three.Signal(); };
            // BannerWorker.Instance is shared, so the handler is removed after the wait to keep it
            // out of other tests.
            BannerWorker.Instance.OnBannerFound += onBanner;

            BannerWorker.Instance.Start();

            Assert.True(three.Wait(10000));
            BannerWorker.Instance.OnBannerFound -= onBanner;
            Assert.Equal("GET /banners.xml HTTP/1.1", server.RequestLine);
            lock (shown)
                Assert.Equal(new[] { "http://127.0.0.1/a.swf", "http://127.0.0.1/b.swf" }, shown.Distinct().OrderBy(u => u));
        }
    }
}
