/*
 * Holds the updater's product settings (update switch, install folder, data folder, version) and
 * stores them as XML in a fixed folder under the common application data directory. DeSerialize is
 * the entry point: it loads the file, or, when the file is missing or unreadable, builds defaults
 * from the running program and writes them back at once so the next run finds a file. Serialize is
 * used by that fallback and by callers that change a property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace ZenneVik.Updater
{
    [Serializable]
    public class ProductInfo
    {
        /// <summary>
        /// Ends with a separator, so as the default data-folder value it also carries a trailing
        /// backslash.
        /// </summary>
        static string fPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\ZenneVik\\");
        static readonly string fName = "productInfo.xml";
        /// <summary>
        /// Both methods recompute this before use, so it is never read while unset.
        /// </summary>
        static string fFullPath;

        /// <summary>
        /// Starts true, so the default record and a file without this element both leave updates
        /// on.
        /// </summary>
        private bool isUpdateActive = true;
        private string productInstallFolder = string.Empty;
        private string productFilesFolder = string.Empty;
        private string productVersion = string.Empty;


        public bool IsUpdateActive
        {
            get { return isUpdateActive; }
            set { isUpdateActive = value; }
        }

        public string ProductInstallFolder
        {
            get { return productInstallFolder; }
            set { productInstallFolder = value; }
        }

        public string ProductFilesFolder
        {
            get { return productFilesFolder; }
            set { productFilesFolder = value; }
        }

        public string ProductVersion
        {
            get { return productVersion; }
            set { productVersion = value; }
        }


        /// <summary>
        /// Writes all four public properties; any I/O or serialization exception gives false
        /// instead of propagating.
        /// </summary>
        public bool Serialize()
        {
            fFullPath = Path.Combine(fPath, fName);
            bool success = false;
            try
            {
                // Creates the folder if absent and does nothing if it exists.
                Directory.CreateDirectory(fPath);
                using (StreamWriter sw = new StreamWriter(fFullPath))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ProductInfo));
                    xs.Serialize(sw, this);
                    sw.Close();
                    success = true;
                }
            }
            catch (Exception) { success = false; }

            return success;
        }

        public static ProductInfo DeSerialize()
        {
            fFullPath = Path.Combine(fPath, fName);
            ProductInfo pinf = null;
            bool fError = false;
            if (File.Exists(fFullPath))
            {
                try
                {
                    XmlSerializer x = new XmlSerializer(typeof(ProductInfo));
                    using (XmlTextReader tr = new XmlTextReader(fFullPath))
                    {
                        // With no resolver, DTDs or external entities named in the file are not
                        // fetched.
                        tr.XmlResolver = null;

                        pinf = (ProductInfo)x.Deserialize(tr);
                        tr.Close();
                    }
                }
                catch (Exception)
                {
                    fError = true;
                }

            }
            else
            {
                fError = true;

            }

            // Reached for a missing file and for any read failure, so a damaged file is
            // overwritten with defaults.
            if (fError)
            {
                pinf = new ProductInfo();
                pinf.productInstallFolder = AppDomain.CurrentDomain.BaseDirectory;

                pinf.productFilesFolder = fPath;
                Assembly asm = Assembly.GetExecutingAssembly();
                Version v = asm.GetName().Version;
                v = new Version(v.Major, v.Minor, v.Build);
                pinf.productVersion = v.ToString();
                // The result is ignored; the defaults are returned even if saving fails.
                pinf.Serialize();
            }


            return pinf;
        }

      
    }
}
