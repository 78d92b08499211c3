/*
 * Tests the updater in four areas. It parses an update list from XML and moves a downloaded file
 * over its target while keeping a backup. It checks that applying downloads fails when the
 * installer cannot start, and it covers the product-info file in the shared data folder. The
 * FileMove tests work in a fresh folder under the temp path, while the product-info tests share
 * the AppData collection and delete the file first. applyDownloads and updateInfo are non-public,
 * so their test sets the field and calls the method through reflection.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace ZenneVik.Tests
{
    // Inside the namespace, so that ProductInfo is the updater's and not ZenneVik's.
    using ZenneVik.Updater;

    public class UpdateListTests
    {
        [Fact]
        public void DeserializeFromString_ReadsEveryUpdateUrl()
        {
            // The first UpdateUrl has no IsFullSetup attribute, so it is expected to read as
            // false. The escapes give the literal Dst values [pfiles]\ and [docnsett]\GeoOCX.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<Update Version=\"1.2.3\" OcxReset=\"true\">" +
                "<UpdateUrl Dst=\"[pfiles]\\\" Compressed=\"false\">http://updates.local/1.2.3/ZenneVik.exe</UpdateUrl>" +
                "<UpdateUrl Dst=\"[docnsett]\\GeoOCX\" Compressed=\"true\" IsFullSetup=\"true\">http://updates.local/1.2.3/ocx.msi</UpdateUrl>" +
                "</Update>";

            Update update = Update.DeserializeFromString(xml);

            Assert.Equal("1.2.3", update.Version);
            Assert.True(update.OcxReset);
            Assert.Equal(2, update.UpdateUrl.Length);
            Assert.Equal("[pfiles]\\", update.UpdateUrl[0].Dst);
            Assert.False(update.UpdateUrl[0].Compressed);
            Assert.False(update.UpdateUrl[0].IsFullSetup);
            Assert.Equal("http://updates.local/1.2.3/ZenneVik.exe", update.UpdateUrl[0].Value);
            Assert.Equal("[docnsett]\\GeoOCX", update.UpdateUrl[1].Dst);
            Assert.True(update.UpdateUrl[1].Compressed);
            Assert.True(update.UpdateUrl[1].IsFullSetup);
            Assert.Equal("http://updates.local/1.2.3/ocx.msi", update.UpdateUrl[1].Value);
        }
    }

    public class FileMoveTests
    {
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void FileMove_ReplacesTargetAndWritesBackup()
        {
            string dir = NewFolder();
            string source = Path.Combine(dir, "new.exe"), target = Path.Combine(dir, "app.exe"), backup = Path.Combine(dir, "0");
            File.WriteAllText(source, "new");
            File.WriteAllText(target, "old");

            // FileMove is expected to move the source onto the target and keep the target's old
            // content in the backup file.
            UpdaterWorker.FileMove(new FileInfo(source), new FileInfo(target), new FileInfo(backup));

            Assert.False(File.Exists(source));
            Assert.Equal("new", File.ReadAllText(target));
            Assert.Equal("old", File.ReadAllText(backup));
        }

        [Fact]
        public void FileMove_MovesWhenTargetIsAbsent()
        {
            string dir = NewFolder();
            string source = Path.Combine(dir, "new.exe"), target = Path.Combine(dir, "app.exe");
            File.WriteAllText(source, "new");

            // With no old target to keep, the test checks only that the source has moved into
            // place.
            UpdaterWorker.FileMove(new FileInfo(source), new FileInfo(target), new FileInfo(Path.Combine(dir, "0")));

            Assert.False(File.Exists(source));
            Assert.Equal("new", File.ReadAllText(target));
        }
    }

    public class ApplyDownloadsTests
    {
        [Fact]
        public void ApplyDownloads_WhenTheInstallerDoesNotStart_Fails()
        {
            // A compressed entry is installed with msiexec, which this machine doesn't have.
            UpdaterWorker worker = new UpdaterWorker();
            // LocalTmpDest names a file that the test never creates. The entry is Compressed,
            // which the test expects to send it to the installer.
            Update update = new Update() { Version = "1.2.3", UpdateUrl = new[] { new UpdateUrl() { Compressed = true, Dst = "[docnsett]\\GeoOCX", LocalTmpDest = Path.Combine(Path.GetTempPath(), "ocx.msi") } } };
            BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // Sets the non-public updateInfo field so that applyDownloads sees this one entry.
            typeof(UpdaterWorker).GetField("updateInfo", hidden).SetValue(worker, update);

            Assert.False((bool)typeof(UpdaterWorker).GetMethod("applyDownloads", hidden).Invoke(worker, null));
        }
    }

    [Collection("AppData")]
    public class UpdaterProductInfoTests
    {
        [Fact]
        public void DeSerialize_WithoutFile_WritesDefaults()
        {
            string file = AppDataFolder.Clean("productInfo.xml");

            // With the file deleted, DeSerialize is expected to write it and return the defaults:
            // updates on, the base directory as the install folder, and the assembly version.
            ProductInfo info = ProductInfo.DeSerialize();

            Assert.True(File.Exists(file));
            Assert.True(info.IsUpdateActive);
            Assert.Equal(System.AppDomain.CurrentDomain.BaseDirectory, info.ProductInstallFolder);
            System.Version v = typeof(ProductInfo).Assembly.GetName().Version;
            Assert.Equal(new System.Version(v.Major, v.Minor, v.Build).ToString(), info.ProductVersion);
        }

        [Fact]
        public void DeSerialize_ReadsSavedFile()
        {
            AppDataFolder.Clean("productInfo.xml");
            // The values are chosen apart from the defaults checked above, so reading them back
            // shows that the saved file was read rather than recreated.
            ProductInfo saved = new ProductInfo { IsUpdateActive = false, ProductInstallFolder = "/opt/zv", ProductFilesFolder = "/srv/zv", ProductVersion = "2.0.7" };
            Assert.True(saved.Serialize());

            ProductInfo info = ProductInfo.DeSerialize();

            Assert.False(info.IsUpdateActive);
            Assert.Equal("/opt/zv", info.ProductInstallFolder);
            Assert.Equal("/srv/zv", info.ProductFilesFolder);
            Assert.Equal("2.0.7", info.ProductVersion);
        }
    }
}
