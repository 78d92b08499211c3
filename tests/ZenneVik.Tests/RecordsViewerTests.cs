/*
 * Tests the RecordsViewer side: its settings file in the shared data folder, reading the servers
 * file that the ZenneVik side writes, and its banner worker fed from a local HTTP server. The
 * settings tests share the AppData collection, and each one first deletes its file. DeSerialize
 * therefore either takes the no-file path or reads only what the test saved. The banner tests
 * create their own BannerWorker through Activator with nonPublic set, so each test gets a fresh
 * worker with its own handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RecordsViewer.Classes;
using Xunit;

namespace ZenneVik.Tests
{
    [Collection("AppData")]
    public class RecordsViewerSettingsTests
    {
        [Fact]
        public void DeSerialize_WithoutFile_WritesDefaults()
        {
            string file = AppDataFolder.Clean("settings.xml");
            // A first run: the data folder isn't there either.
            Directory.Delete(AppDataFolder.Path, true);

            // Both the folder and the file are gone, so DeSerialize has to create the folder,
            // write the defaults to the file and return them.
            RecordsViewer.ApplicationSettings settings = RecordsViewer.ApplicationSettings.DeSerialize();

            Assert.True(File.Exists(file));
            // The defaults are nine resolutions with the selected one 800 pixels wide, a 7 second
            // timeout, en-US, and not always on top.
            Assert.Equal(9, settings.LstResolutions.Count);
            Assert.Equal(800, settings.LstResolutions[settings.SelectedResolution].ClientWidth);
            Assert.Equal(7, settings.TimeoutInSecs);
            Assert.Equal("en-US", settings.Lang);
            Assert.False(settings.IsAlwaysOnTop);
        }

        [Fact]
        public void DeSerialize_ReadsSavedFile()
        {
            AppDataFolder.Clean("settings.xml");
            RecordsViewer.ApplicationSettings saved = RecordsViewer.ApplicationSettings.DeSerialize();
            saved.SelectedResolution = 3;
            saved.IsAlwaysOnTop = true;
            saved.Lang = "bg-BG";
            // Serialize reports success as a bool, and the round trip below only means something
            // if the write succeeded.
            Assert.True(saved.Serialize());

            RecordsViewer.ApplicationSettings settings = RecordsViewer.ApplicationSettings.DeSerialize();

            Assert.Equal(9, settings.LstResolutions.Count);
            Assert.Equal(3, settings.SelectedResolution);
            // The list still has nine entries after the round trip, and the saved index 3 is
            // expected to point at a 1280-wide entry.
            Assert.Equal(1280, settings.LstResolutions[3].ClientWidth);
            Assert.True(settings.IsAlwaysOnTop);
            Assert.Equal("bg-BG", settings.Lang);
        }

        [Fact]
        public void HostsDeSerialize_ReadsServersWrittenByZenneVik()
        {
            AppDataFolder.Clean("servers.xml");
            // The file is written with ZenneVik's own HostsSettings and read with RecordsViewer's.
            // Both types must therefore agree on the file layout, down to each server field.
            ZenneVik.HostsSettings written = new ZenneVik.HostsSettings();
            written.LstServersGroup = new List<ZenneVik.ListServersGroup>();
            ZenneVik.ListServersGroup shops = new ZenneVik.ListServersGroup() { ServerName = "Shops", IsMultiHost = true };
            shops.LstServers.Add(new ZenneVik.SingleServerSettings() { SrvName = "Ruse", IpAddress = "dvr.local", UserName = "guard", Password = "secret", PortCmd = "4551", PortData = "5551", PortAudio = "6551", CamIndex = 3 });
            written.LstServersGroup.Add(shops);
            // A group with no servers checks that an empty list comes back as an empty list and
            // not as null; Assert.Empty would fail on null.
            written.LstServersGroup.Add(new ZenneVik.ListServersGroup() { ServerName = "Office" });
            Assert.True(written.Serialize());

            RecordsViewer.HostsSettings hosts = RecordsViewer.HostsSettings.DeSerialize();

            // The groups are expected back in the order they were written.
            Assert.Equal(new[] { "Shops", "Office" }, hosts.LstServersGroup.Select(g => g.ServerName));
            Assert.True(hosts.LstServersGroup[0].IsMultiHost);
            Assert.Empty(hosts.LstServersGroup[1].LstServers);
            RecordsViewer.SingleServerSettings server = Assert.Single(hosts.LstServersGroup[0].LstServers);
            Assert.Equal("Ruse", server.SrvName);
            Assert.Equal("dvr.local", server.IpAddress);
            Assert.Equal("guard", server.UserName);
            Assert.Equal("secret", server.Password);
            Assert.Equal("4551", server.PortCmd);
            Assert.Equal("5551", server.PortData);
            Assert.Equal("6551", server.PortAudio);
            Assert.Equal(3, server.CamIndex);
        }
    }

    public class RecordsViewerBannerTests
    {
        /// <summary>
        /// Serves the list once on 127.0.0.1, starts a worker of its own on it and returns the
        /// banners it announced within two seconds.
        /// </summary>
        private static List<string> runWorker(string xml)
        {
            // The setting is process-wide and is set before Start, so the worker fetches its list
            // from this one-shot server.
            LocalHttpServer server = new LocalHttpServer("text/xml", Encoding.UTF8.GetBytes(xml));
            RecordsViewer.Properties.Settings.Default["BannerListUrl"] = server.Url("/banners.xml");

            BannerWorker worker = (BannerWorker)Activator.CreateInstance(typeof(BannerWorker), true);
            List<string> found = new List<string>();
            worker.OnBannerFound += url => { lock (found) found.Add(url); };
            worker.Start();

            // Closed is set once the worker has read the whole list and closed the connection. The
            // worker then gets up to two more seconds to raise its events.
            Assert.True(server.Closed.WaitOne(10000));
            SpinWait.SpinUntil(() => { lock (found) return found.Count > 0; }, 2000);
            // The list is copied under the same lock that the handler takes when it adds.
            lock (found) return found.ToList();
        }

        private static string bannerList(bool isActive)
        {
            // The list holds two banners, one of them with Active false. GlobalActive switches the
            // whole list on or off.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><BannerSettings>" +
                "<GlobalActive>" + (isActive ? "true" : "false") + "</GlobalActive>" +
                "<Banner Seconds=\"60\" Description=\"off\" Active=\"false\"><URL>http://banners.local/off.swf</URL></Banner>" +
                "<Banner Seconds=\"60\" Description=\"on\" Active=\"true\"><URL>http://banners.local/on.swf</URL></Banner>" +
                "</BannerSettings>";
        }

        [Fact]
        public void Start_AnnouncesTheEnabledBanner()
        {
            Assert.Equal(new[] { "http://banners.local/on.swf" }, runWorker(bannerList(true)));
        }

        [Fact]
        public void Start_WithListSwitchedOff_AnnouncesNothing()
        {
            Assert.Empty(runWorker(bannerList(false)));
        }

        [Fact]
        public void Start_AgainBeforeTheListIsRead_AnnouncesNothing()
        {
            // No server answers there: the list is never read.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            // Starting and at once stopping a listener on port 0 leaves a loopback port that
            // refuses connections.
            closed.Start();
            closed.Stop();
            RecordsViewer.Properties.Settings.Default["BannerListUrl"] = "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/banners.xml";
            BannerWorker worker = (BannerWorker)Activator.CreateInstance(typeof(BannerWorker), true);
            List<string> found = new List<string>();
            worker.OnBannerFound += url => { lock (found) found.Add(url); };

            worker.Start();
            // Start is called twice in a row while the list cannot be read. found is checked at
            // once, with no waiting, and must be empty.
            worker.Start();

            lock (found) Assert.Empty(found);
        }
    }
}
