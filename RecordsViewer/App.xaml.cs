/*
 * Reads the command-line arguments at startup into the static App.mArgs, where other code can read
 * them. The object is created only when at least eight arguments arrive, so mArgs stays null
 * otherwise. The arguments are, in order: address, user name, password, three ports, camera number
 * and server name.
 */
namespace RecordsViewer
{
    using System;
    using System.Windows;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static ManualArgItem mArgs;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Length > 7 means eight or more arguments, and any extra ones are ignored.
            if (e.Args.Length > 7)
            {
                mArgs = new ManualArgItem();
                mArgs.IpAddress = e.Args[0];
                mArgs.Username = e.Args[1];
                mArgs.Password = e.Args[2];
                try
                {
                    mArgs.CommandPort = Int32.Parse(e.Args[3]);
                    mArgs.DataPort = Int32.Parse(e.Args[4]);
                    mArgs.AudioDataPort = Int32.Parse(e.Args[5]);
                    mArgs.CamInd = Int16.Parse(e.Args[6]);
                    // The camera number is given one-based and stored zero-based, so an argument
                    // of 3 yields CamInd 2.
                    mArgs.CamInd -= 1;
                }
                catch
                {
                    // If any numeric argument fails to parse, all four numeric fields are reset to
                    // these defaults, even ones that parsed before the failure.
                    mArgs.CommandPort = 4550;
                    mArgs.DataPort = 5550;
                    mArgs.AudioDataPort = 6550;
                    mArgs.CamInd = 0;
                }
                // This is read outside the try block, so ServerName is set whether or not parsing
                // succeeded.
                mArgs.ServerName = e.Args[7];
            }
        }
    }

    public class ManualArgItem
    {
        public string IpAddress { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int CommandPort { get; set; }
        public int DataPort { get; set; }
        public int AudioDataPort { get; set; }
        public short CamInd { get; set; }
        public string ServerName { get; set; }
    }
}
