/*
 * Tests that the hosts list, the IP camera hosts list, the application settings and stored
 * passwords survive a round trip through their XML or encrypted form, and fall back to nulls,
 * defaults or demo data on missing or bad input. Export tests write to random temp files, while
 * the parameterless DeSerialize calls work on fixed files in the application data folder. Tests
 * that touch that folder share one xUnit collection.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace ZenneVik.Tests
{
    /// <summary>
    /// Sharing the "AppData" collection with ApplicationSettingsTests makes xUnit run these tests
    /// one after another, so tests that reset files in the shared data folder can't interleave.
    /// </summary>
    [Collection("AppData")]
    public class HostsSettingsTests
    {
        /// <summary>
        /// Builds one analog group and one IP group; Varna is added before Burgas so the read-back
        /// order shows whether sorting happened, and Burgas gets no PortCmd.
        /// </summary>
        private static HostsSettings TwoGroups()
        {
            HostsSettings hosts = new HostsSettings();
            ListServersGroup servers = new ListServersGroup() { ServerName = "Analog" };
            servers.LstServers.Add(new SingleServerSettings() { SrvName = "Varna", IpAddress = "192.0.2.7", PortCmd = "4551" });
            servers.LstServers.Add(new SingleServerSettings() { SrvName = "Burgas", IpAddress = "192.0.2.8" });
            ListIPServersGroup cams = new ListIPServersGroup() { ServerName = "IP" };
            cams.LstIPServer.Add(new SingleIPCamDescription() { CamBrand = CameraBrand.AXIS, Stream = StreamType.MJPEG, Description = "Y29uZmln" });
            hosts.LstServersGroup = new List<ListServersGroup>() { servers };
            hosts.LstIPCamsGroup = new List<ListIPServersGroup>() { cams };
            return hosts;
        }

        [Fact]
        public void ExportAndImport_KeepGroupsServersAndCamerasWithServersSorted()
        {
            // A fresh random name keeps runs from reading each other's file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

            Assert.True(TwoGroups().Serialize(file));
            HostsSettings read = HostsSettings.DeSerialize(file);

            Assert.Equal("Analog", read.LstServersGroup[0].ServerName);
            // Varna was added first but comes back second, so the round trip orders servers by
            // SrvName.
            Assert.Equal(new[] { "Burgas", "Varna" }, read.LstServersGroup[0].LstServers.Select(s => s.SrvName));
            // After sorting, index 1 is Varna, so its PortCmd "4551" has to travel with its server
            // and not stay at its old position.
            Assert.Equal("4551", read.LstServersGroup[0].LstServers[1].PortCmd);
            // PortData is never set in TwoGroups, so "5550" is the value the class fills in
            // itself.
            Assert.Equal("5550", read.LstServersGroup[0].LstServers[1].PortData);
            SingleIPCamDescription cam = read.LstIPCamsGroup[0].LstIPServer.Single();
            Assert.Equal("IP", read.LstIPCamsGroup[0].ServerName);
            Assert.Equal(CameraBrand.AXIS, cam.CamBrand);
            Assert.Equal(StreamType.MJPEG, cam.Stream);
            Assert.Equal("Y29uZmln", cam.Description);
        }

        [Fact]
        public void Import_OfMissingOrBrokenFile_GivesNullAndNoDemo()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // Reading from a path that isn't there returns null and, unlike the parameterless
            // overload, leaves no file behind.
            Assert.Null(HostsSettings.DeSerialize(file));
            Assert.False(File.Exists(file));

            // A cut-off element makes the XML unreadable, which also yields null rather than an
            // exception.
            File.WriteAllText(file, "<HostsSettings><ServerGroup");
            Assert.Null(HostsSettings.DeSerialize(file));
        }

        [Fact]
        public void DeSerialize_WithoutServersFile_WritesTheDemoList()
        {
            string file = AppDataFolder.Clean("servers.xml");

            // With servers.xml gone, the parameterless overload creates it with a demo list and
            // returns that list.
            HostsSettings hosts = HostsSettings.DeSerialize();

            Assert.True(File.Exists(file));
            Assert.Equal("Ruse", hosts.LstServersGroup.Single().LstServers.Single().SrvName);
            // GeoVisionDecoder holds a WPF host and can't load here, so the MJPEG cameras are read
            // with their own decoder.
            List<IPCam.MJPEG.MjpegDecoder> cams = hosts.LstIPCamsGroup.Single().LstIPServer.Select(c =>
            {
                IPCam.MJPEG.MjpegDecoder decoder = new IPCam.MJPEG.MjpegDecoder();
                // Each camera's Description string is loaded back into a decoder, which then
                // exposes Name, Address and CamBrand.
                decoder.DeSerializeConfiguration(c);
                return decoder;
            }).ToList();
            // The demo cameras come back in this fixed order, so cams[0] is Burgas.
            Assert.Equal(new[] { "Burgas", "Sofia", "Pleven", "Ruse" }, cams.Select(c => c.Name));
            Assert.Equal("203.0.113.11", cams[0].Address);
            Assert.Equal(CameraBrand.AXIS, cams[0].CamBrand);
        }
    }

    /// <summary>
    /// Uses only temp files, so it needs no shared collection.
    /// </summary>
    public class IPHostsSettingsTests
    {
        [Fact]
        public void Serialize_WritesEachSourceAsItsDescription()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            IPCam.MJPEG.MjpegDecoder gate = new IPCam.MJPEG.MjpegDecoder() { Name = "Gate", Address = "192.0.2.9", CamBrand = CameraBrand.AXIS };
            IPCam.ListServersGroup yard = new IPCam.ListServersGroup() { ServerName = "Yard" };
            yard.LstServers.Add(gate);
            IPCam.IPHostsSettings hosts = new IPCam.IPHostsSettings() { LstServersGroup = new List<IPCam.ListServersGroup>() { yard } };

            Assert.True(hosts.Serialize(file));
            // Each source is stored as the exact text its SerializeConfiguration returns, inside a
            // Description element.
            Assert.Contains("<Description>" + gate.SerializeConfiguration() + "</Description>", File.ReadAllText(file));

            // Read back only without sources: DeSerialize makes them with GetVideoSource, which
            // names GeoVisionDecoder, whose WPF host can't load here.
            hosts.LstServersGroup[0].LstServers.Clear();
            Assert.True(hosts.Serialize(file));
            // With no sources, the group name still round-trips and the server list comes back
            // empty, not null.
            IPCam.ListServersGroup read = IPCam.IPHostsSettings.DeSerialize(file).LstServersGroup.Single();
            Assert.Equal("Yard", read.ServerName);
            Assert.Empty(read.LstServers);
        }
    }

    [Collection("AppData")]
    public class ApplicationSettingsTests
    {
        /// <summary>
        /// The defaults: nine resolution entries with 1920x1080 last, a 7-second timeout, volume
        /// 50, en-US and a 2-by-2 layout.
        /// </summary>
        private static void AssertDefaults(ApplicationSettings settings)
        {
            Assert.Equal(9, settings.LstResolutions.Count);
            Assert.Equal(ClientResolutionModes.Mode1920x1080, settings.LstResolutions[8].SelResolution);
            Assert.Equal(0.495, settings.LstResolutions[0].ClientResCoeff);
            Assert.Equal(7, settings.TimeoutInSecs);
            Assert.Equal(50, settings.RadioVolume);
            Assert.Equal("en-US", settings.Lang);
            Assert.Equal(CamsLayoutView.Mode2by2, settings.Layout);
        }

        [Fact]
        public void DeSerialize_WithoutFile_GivesAndWritesDefaults()
        {
            string file = AppDataFolder.Clean("settings.xml");
            // A first start: the data folder isn't there either.
            Directory.Delete(AppDataFolder.Path, true);

            // DeSerialize recreates the removed folder and writes the defaults it returns.
            AssertDefaults(ApplicationSettings.DeSerialize());
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void DeSerialize_OfUnreadableFile_GivesDefaults()
        {
            // Text that isn't XML makes DeSerialize fall back to the same defaults.
            File.WriteAllText(AppDataFolder.Clean("settings.xml"), "not xml");

            AssertDefaults(ApplicationSettings.DeSerialize());
        }

        [Fact]
        public void SavedSettings_AreReadBack()
        {
            AppDataFolder.Clean("settings.xml");
            ApplicationSettings settings = ApplicationSettings.DeSerialize();
            settings.SelectedResolution = 3;
            settings.SelResolution = ClientResolutionModes.Mode1280x1024;
            settings.Lang = "bg-BG";
            settings.RadioVolume = 20;
            settings.IsRadioAutoStart = false;
            settings.Layout = CamsLayoutView.Mode4by4;
            // The parameterless Serialize writes to the same settings.xml that the next
            // DeSerialize reads.
            Assert.True(settings.Serialize());

            ApplicationSettings read = ApplicationSettings.DeSerialize();

            // The resolution list still has nine entries after the round trip.
            Assert.Equal(9, read.LstResolutions.Count);
            Assert.Equal(3, read.SelectedResolution);
            Assert.Equal(ClientResolutionModes.Mode1280x1024, read.SelResolution);
            Assert.Equal("bg-BG", read.Lang);
            Assert.Equal(20, read.RadioVolume);
            Assert.False(read.IsRadioAutoStart);
            Assert.Equal(CamsLayoutView.Mode4by4, read.Layout);
        }
    }

    public class StoredPasswordTests
    {
        [Fact]
        public void EncryptedPassword_DecryptsBack()
        {
            // The Cyrillic text checks that non-ASCII characters survive encryption.
            string stored = Helper.EncryptString("s3cret пароля", "helper");

            Assert.NotEqual("s3cret пароля", stored);
            Assert.Equal("s3cret пароля", Helper.DecryptString(stored, "PLACEHOLDER_KEY"));
        }

        [Fact]
        public void DecryptString_OfNonBase64_GivesEmpty()
        {
            // Underscores aren't in the standard Base64 alphabet, so decoding fails and
            // DecryptString returns an empty string.
            Assert.Equal(string.Empty, Helper.DecryptString("ENCRYPTED_PASSWORD_PLACEHOLDER", "helper"));
        }
    }
}
