/*
 * Keeps the product's install folder, files folder, version and update flag in an XML file under
 * the common application data folder. DeSerialize is the entry point. It reads that file, or, when
 * the file is missing or unreadable, builds defaults and writes them out through Serialize.
 * XmlSerializer reads and writes the public properties, so a new setting needs a public property
 * to be saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace ZenneVik
{
  [Serializable]
  public class ProductInfo
  {
    /// <summary>
    /// The folder and file name are joined into fFullPath at the start of each read or write.
    /// </summary>
    static string fPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\ZenneVik\\");
    static string fFullPath;
    static readonly string fName = "productInfo.xml";

    /// <summary>
    /// This starts as true, so a file without this element leaves updates active.
    /// </summary>
    bool isUpdateActive = true;
    string productInstallFolder = string.Empty;
    string productFilesFolder = string.Empty;
    string productVersion = string.Empty;

    public bool IsUpdateActive
    {
      get
      {
        return isUpdateActive;
      }
      set
      {
        isUpdateActive = value;
      }
    }

    public string ProductInstallFolder
    {
      get
      {
        return productInstallFolder;
      }
      set
      {
        productInstallFolder = value;
      }
    }

    public string ProductFilesFolder
    {
      get
      {
        return productFilesFolder;
      }
      set
      {
        productFilesFolder = value;
      }
    }

    public string ProductVersion
    {
      get
      {
        return productVersion;
      }
      set
      {
        productVersion = value;
      }
    }

    public bool Serialize()
    {
      fFullPath = Path.Combine(fPath, fName);
      bool success = false;
      try
      {
        // The folder is created first. Any failure is swallowed and shows only as the false
        // return.
        Directory.CreateDirectory(fPath);
        using (StreamWriter sr = new StreamWriter(fFullPath))
        {
          XmlSerializer xw = new XmlSerializer(typeof(ProductInfo));
          xw.Serialize(sr, this);
          sr.Close();
          success = true;
        }
      }
      catch { } // do nothing if cannot write -> it will fail the next time it reads...
      return success;
    }

    public static ProductInfo DeSerialize()
    {
      fFullPath = Path.Combine(fPath, fName);
      ProductInfo result = null;
      bool useDefaults = false;

      if (File.Exists(fFullPath))
      {
        try
        {
          XmlSerializer xr = new XmlSerializer(typeof(ProductInfo));
          using (XmlTextReader textReader = new XmlTextReader(fFullPath))
          {
            result = (ProductInfo)xr.Deserialize(textReader);
            textReader.Close();
          }
        }
        catch (Exception ex)
        {
          System.Diagnostics.Trace.WriteLine(ex.Message);
          useDefaults = true;
        }
      }
      else
      {
        useDefaults = true;
      }

      if (useDefaults)
      {
        result = new ProductInfo();
        result.productInstallFolder = AppDomain.CurrentDomain.BaseDirectory;
        result.productFilesFolder = fPath;
        Assembly assembly = Assembly.GetExecutingAssembly();
        Version assemblyVersion = assembly.GetName().Version;
        assemblyVersion = new Version(assemblyVersion.Major, assemblyVersion.Minor, assemblyVersion.Build);
        result.productVersion = assemblyVersion.ToString();
        result.Serialize();
      }

      return result;
    }
  }
}
