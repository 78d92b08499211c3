/*
 * Hooks into a setup project's custom-action phases to register or unregister four ActiveX
 * controls that ship beside the assembly, using regsvr32. Commit registers them only after the
 * base commit has finished. Rollback and Uninstall both run the unregister path after their base
 * calls. All three go through Regasm, which reads the install folder from the installer context's
 * "Assembly" parameter, so the custom action must pass that parameter.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;


namespace ZenneVik
{
    /// <summary>
    /// With this attribute set to true, installer tooling finds and runs this class as a custom
    /// action.
    /// </summary>
    [RunInstaller(true)]
    public class InstallerClass : Installer
    {
        private System.ComponentModel.IContainer components = null;



        public InstallerClass()
            : base()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        public override void Commit(IDictionary savedState)
        {
            
            base.Commit(savedState);

            // Registration waits for Commit, so a rolled-back install never leaves the controls
            // registered.
            Regasm(true);
        }

        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);

            Regasm(false);
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);

            // Unregistering needs the same "Assembly" parameter as install; without it Uninstall
            // throws.
            Regasm(false);
        }



        /// <summary>
        /// Registers when register is true and unregisters when it is false. Each regsvr32 call is
        /// started as a separate process and this method does not wait for it to exit.
        /// </summary>
        private void Regasm(bool register)
        {
            string assemblyPath = Context.Parameters["Assembly"];

            // Fails the install step early, before any process is started, when the folder
            // parameter is null or empty.
            if (string.IsNullOrEmpty(assemblyPath)) throw new InstallException("Installation path missing");

            string ocx1 = System.IO.Path.Combine(assemblyPath, "LiveX_8500.ocx");
            string ocx2 = System.IO.Path.Combine(assemblyPath, "RPB_8300.ocx");
            string ocx3 = System.IO.Path.Combine(assemblyPath, "RPBAudio.ocx");
            string ocx4 = System.IO.Path.Combine(assemblyPath, "GVSinglePlayer.ocx");

            if (register)
            {
                // This helper runs only when registering; the unregister branch has no matching
                // call.
                string ocx5 = System.IO.Path.Combine(assemblyPath, "GeoCodecReg\\GeoCodecReg.exe");

                // The path is quoted so folders containing spaces survive, and /s keeps regsvr32
                // from showing its message boxes.
                ocx1 = "\"" + ocx1 + "\" /s";
                ocx2 = "\"" + ocx2 + "\" /s";
                ocx3 = "\"" + ocx3 + "\" /s";
                ocx4 = "\"" + ocx4 + "\" /s";
                ocx5 = "\"" + ocx5 + "\"";

                try
                {
                    Process.Start("regsvr32.exe", ocx1);
                    Process.Start("regsvr32.exe", ocx2);
                    Process.Start("regsvr32.exe", ocx3);
                    Process.Start("regsvr32.exe", ocx4);
                    Process.Start(ocx5);
                }
                catch
                {
                    throw new InstallException("ActiveX registration failed.");
                }
            }
            else
            {
                // /u makes regsvr32 unregister the control, and /s keeps it silent.
                ocx1 = "\"" + ocx1 + "\" /s/u";
                ocx2 = "\"" + ocx2 + "\" /s/u";
                ocx3 = "\"" + ocx3 + "\" /s/u";
                ocx4 = "\"" + ocx4 + "\" /s/u";

                try
                {
                    Process.Start("regsvr32.exe", ocx1);
                    Process.Start("regsvr32.exe", ocx2);
                    Process.Start("regsvr32.exe", ocx3);
                    Process.Start("regsvr32.exe", ocx4);
                }
                catch
                {
                    throw new InstallException("ActiveX unregister failed.");
                }
            }
        }
    }
}
