/*
 * WPF entry point that starts the app on an STA thread, opens the updater window and keeps any
 * command-line arguments.
 */
using System;
using System.Windows;

namespace ZenneVik.Updater
{
    public class App : Application
    {
        /// <summary>
        /// Stays null when the program is started without arguments.
        /// </summary>
        public static string[] mArgs;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length > 0)
                mArgs = e.Args;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.Startup += new System.Windows.StartupEventHandler(this.Application_Startup);
            this.StartupUri = new System.Uri("FrmUpdater.xaml", System.UriKind.Relative);
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }

}
