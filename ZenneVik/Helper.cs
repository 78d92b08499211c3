/*
 * Static helpers for number and file-size formatting, sending a feedback mail over SMTP, walking a
 * WPF visual tree, encrypting and decrypting strings with a built-in key, and loading server
 * settings from a MySQL table. GetHostSettingsFromDB calls EncryptString, so each server entry it
 * returns carries an already encrypted password. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Data;
using MySql.Data.MySqlClient;
using System.Diagnostics;

namespace ZenneVik
{
  public static class Helper
  {
    /// <summary>
    /// Fills a 32-slot array from the end with remainders, then joins the slots and trims leading
    /// zeros. For 6 in base 2, the remainders 0, 1 and 1 fill the last three slots, giving "110".
    /// Zero or a negative value skips the loop and returns an empty string. Each digit is appended
    /// as its decimal text, so in bases above 10 a digit such as 11 takes two characters.
    /// </summary>
    public static string DecimalToBase(int iDec, int numbase)
    {
      string strBin = "";
      int[] result = new int[32];
      int MaxBit = 32;

      for (; iDec > 0; iDec = iDec / numbase)
      {
        int rest = iDec % numbase;
        result[--MaxBit] = rest;
      }

      for (int i = 0; i < result.Length; i++)
        strBin = strBin + result.GetValue(i);

      strBin = strBin.TrimStart(new char[] { '0' });
      return strBin;
    }

    /// <summary>
    /// Make likely to read in a human readable format ( Bytes to Kb to Mb)
    /// </summary>
    /// <param name="Bytes"></param>
    /// <returns></returns>
    public static string GetFileSize(int Bytes)
    {
      decimal s;

      // The thresholds are 2^30, 2^20 and 2^10, and the first that fits picks the unit. 1536 gives
      // "1.5 KB". The ##.## format drops trailing zeros, so 2048 gives "2 KB". Zero and negative
      // sizes fall through to "0 Bytes".
      if (Bytes >= 1073741824)
      {
        s = decimal.Divide(Bytes, 1073741824);
        return String.Format("{0:##.##} GB", s);
      }
      else if (Bytes >= 1048576)
      {
        s = decimal.Divide(Bytes, 1048576);
        return String.Format("{0:##.##} MB", s);
      }
      else if (Bytes >= 1024)
      {
        s = decimal.Divide(Bytes, 1024);
        return String.Format("{0:##.##} KB", s);
      }
      else if (Bytes > 0)
      {
        s = Bytes;
        return String.Format("{0:##.##} Bytes", s);
      }
      else
      {
        return "0 Bytes";
      }
    }

    /// <summary>
    /// SendMail
    /// </summary>
    /// <param name="info"></param>
    /// <returns></returns>
    public static bool SendMail(List<string> info)
    {
      // Any failure, including a list with fewer than four entries, is caught, written to debug
      // output and returned as false.
      try
      {
        System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
        System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(Properties.Settings.Default.SmtpHost);

        mail.From = new System.Net.Mail.MailAddress("resend@mailer.example");
        mail.To.Add("feedback@mailer.example");
        mail.Subject = "Customer Feedback";                                  /* add the options if existing */
        // The first four entries are read by position in this order: server address, user name,
        // comment and address.
        mail.Body =
              "Report sent at " + DateTime.Now.ToString() + Environment.NewLine +
              "Target GeoServer ip: " + info[0] + Environment.NewLine +
              "Customer username: " + info[1] + Environment.NewLine +
              "Comment: " + info[2] + Environment.NewLine +
              "Address: " + info[3] + Environment.NewLine;

       // Entries after the fourth are each appended as an Additional line.
       if (info.Count > 4)
       {
        for (int i = 4; i < info.Count; i++)
        {
          mail.Body += "Additional: " + info[i] + Environment.NewLine; 
        }
       }

        smtpClient.Port = 587;
        smtpClient.Credentials = new System.Net.NetworkCredential("resend@mailer.example", "<SMTP_PASSWORD>");
        smtpClient.EnableSsl = true;

        // The message and the client are disposed once sending ends, whether or not it throws.
        using (mail)
        using (smtpClient)
          smtpClient.Send(mail);
        return true;
      }
      catch (Exception e)
      {
        Debug.WriteLine(e.ToString());
        return false;
      }
    }

    /// <summary>
    /// Recursive Enumerable method that returns all of the children of a certain type from a provided parent.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="depObj"></param>
    /// <returns></returns>
    public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
    {
      // The walk is lazy and depth-first. A matching child is yielded before its own descendants,
      // and children that do not match are still searched. A null parent yields nothing.
      if (depObj != null)
      {
        for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
        {
          DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
          if (child != null && child is T)
          {
            yield return (T)child;
          }

          foreach (T childOfChild in FindVisualChildren<T>(child))
          {
            yield return childOfChild;
          }
        }
      }
    }

    /// <summary>
    /// Encrypt the given string using the built-in key.
    /// Return the encrypted string.
    /// </summary>
    /// <param name="Message">String to be encrypted</param>
    /// <param name="Passphrase">Not used</param>
    public static string EncryptString(string Message, string Passphrase)
    {
      byte[] Results = null;
      System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
      MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
      // The key is the 16-byte MD5 hash of a fixed string, which TripleDES takes as a two-part
      // key. DecryptString derives the key the same way, so the string, mode and padding must
      // match in both methods or stored values no longer decrypt.
      byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("<ENCRYPTION_KEY>"));

      TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
      TDESAlgorithm.Key = TDESKey;
      TDESAlgorithm.Mode = CipherMode.ECB;
      TDESAlgorithm.Padding = PaddingMode.PKCS7;

      byte[] DataToEncrypt = UTF8.GetBytes(Message);

      try
      {
        ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
        Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
      }
      catch { }
      finally
      {
        // Clear releases the providers' resources whether or not the transform succeeded.
        TDESAlgorithm.Clear();
        HashProvider.Clear();
      }
      return Convert.ToBase64String(Results);
    }

    /// <summary>
    /// Decryt the given string, based on the built-in key.
    /// </summary>
    /// <param name="Message">String to be decrypted</param>
    /// <param name="Passphrase">Not used</param>
    /// <returns>Decrypted string</returns>
    public static string DecryptString(string Message, string Passphrase)
    {
      byte[] Results = null;
      System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
      MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
      byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("<ENCRYPTION_KEY>"));

      TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
      TDESAlgorithm.Key = TDESKey;
      TDESAlgorithm.Mode = CipherMode.ECB;
      TDESAlgorithm.Padding = PaddingMode.PKCS7;

      try
      {
        byte[] DataToEncrypt = Convert.FromBase64String(Message);
        ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
        Results = Decryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
      }
      catch
      {
        // Bad Base64, a wrong key or broken padding all end here, and the method returns an empty
        // string instead of throwing.
        Results = new byte[0];
      }
      finally
      {
        TDESAlgorithm.Clear();
        HashProvider.Clear();
      }
      return UTF8.GetString(Results);
    }

    /// <summary>
    /// GetHostSettingsFromDB
    /// </summary>
    /// <returns></returns>
    public static HostsSettings GetHostSettingsFromDB()
    {
      string connStr = Properties.Settings.Default.GuardsConnectionString;
      MySqlConnection conn = new MySqlConnection(connStr);
      DataSet ds = new DataSet();
      // The loop below reads columns by position (0 name, 1 address, 2 active flag, 3 port
      // offset), so this column order must stay in step with it.
      string query = "SELECT guard, ip_address_support, active, ports FROM guards ORDER BY guard ASC; ";

      try
      {
        conn.Open();
        MySqlDataAdapter ad = new MySqlDataAdapter(query, conn);
        ad.Fill(ds);

        Trace.WriteLine("Num rows fetched - " + ds.Tables[0].Rows.Count.ToString());
      }
      catch (Exception ex)
      {
        // Query errors reach the caller, and the finally block still closes the connection.
        throw ex;
      }
      finally
      {
        conn.Close();
      }

      HostsSettings stgs = new HostsSettings();
      stgs.LstServersGroup = new List<ListServersGroup>();
      stgs.LstIPCamsGroup = new List<ListIPServersGroup>();

      // All rows go into one group, and the camera group list is left empty.
      ListServersGroup lstgroup = new ListServersGroup();
      lstgroup.ServerName = "Guards";
      lstgroup.IsMultiHost = false;
      List<SingleServerSettings> lst = new List<SingleServerSettings>();

      SingleServerSettings s;
      string username = "support";
      // Every server gets this user name and one password, encrypted once before the loop.
      string pass = EncryptString("<SUPPORT_PASSWORD>", "yo");

      string ip;
      string port;
      int portValue = 0; // used to add in the default port if the value exists in the DB
      foreach (DataRow row in ds.Tables[0].Rows)
      {
        // A row is kept only if its active column reads exactly "1" after trimming.
        if (!string.Equals(row[2].ToString().Trim(), "1"))
        {
          continue;
        }

        ip = row[1].ToString().Trim();

        // Addresses that are empty, shorter than 8 characters or start with "5" are skipped.
        if (string.IsNullOrEmpty(ip) || ip.Length < 8 || ip.StartsWith("5"))
        {
          continue;
        }

        s = new SingleServerSettings();

        // Spaces are removed, so " 1 0" becomes "10". That value is added to each of the three
        // ports the new settings object starts with.
        port = row[3].ToString().Replace(" ", "");

        if (!string.IsNullOrEmpty(port))
        {
          // TryParse sets portValue to 0 when the text is not a number, so such a row keeps its
          // starting ports.
          int.TryParse(port, out portValue);
          s.PortAudio = (int.Parse(s.PortAudio) + portValue).ToString();
          s.PortCmd = (int.Parse(s.PortCmd) + portValue).ToString();
          s.PortData = (int.Parse(s.PortData) + portValue).ToString();
        }

        s.UserName = username;
        s.Password = pass;
        s.IpAddress = ip;
        s.SrvName = row[0].ToString().Trim();
        lst.Add(s);

      }
      lstgroup.LstServers = lst;
      stgs.LstServersGroup.Add(lstgroup);

      return stgs;
    }
  }
}
