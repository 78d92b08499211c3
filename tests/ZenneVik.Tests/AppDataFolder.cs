using System;
using System.IO;
using Xunit;

namespace ZenneVik.Tests
{
    /// <summary>
    /// The programs keep their files in CommonApplicationData\ZalreVia\ZenneVik\; tests that touch
    /// it share this collection so they don't run side by side.
    /// </summary>
    [CollectionDefinition("AppData")]
    public class AppDataCollection
    {
    }

    public static class AppDataFolder
    {
        public static string Path
        {
            get
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia", "ZenneVik");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string Clean(string fileName)
        {
            string path = System.IO.Path.Combine(Path, fileName);
            if (File.Exists(path))
                File.Delete(path);
            return path;
        }
    }
}
