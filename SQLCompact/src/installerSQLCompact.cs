/*
 * Runs when an installer tool creates this class: its constructor launches the SQL Compact runtime
 * setup package found beside the assembly, once per user as tracked by a registry value, then
 * makes sure a working database file exists by copying a starter .sdf from the same folder. The
 * two steps sit in separate try blocks, so a failure in the first still lets the second run, and
 * either failure only shows a message box.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.IO;

namespace SQLCompact
{
    [RunInstaller(true)]
    public class installerSQLCompact : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public installerSQLCompact():base()
        {
            InitializeComponent();


            try
            {
                // Opened writable because the flag is written back below; the key is created when
                // absent.
                RegistryKey reg = Registry.CurrentUser.OpenSubKey("Software\\Dorvera\\TREX", true);
                if (reg == null)
                {
                    reg = Registry.CurrentUser.CreateSubKey("Software\\Dorvera\\TREX");
                }

                // The flag is per user and is set once the runtime setup is launched, so a
                // failed launch is retried on later runs.
                if (reg.GetValue("InstaliranCompact") == null)
                {
                    System.Reflection.Assembly exe;
                    exe = System.Reflection.Assembly.GetExecutingAssembly();

                    string staza = exe.Location;
                    // Cuts the path after its last backslash, e.g. "C:\App\x.dll" becomes
                    // "C:\App\"; with no backslash, ind is -1 and only the bare file name remains.
                    int ind = staza.LastIndexOf("\\");
                    staza = staza.Substring(0, ind + 1);
                    staza += @"SSCERuntime-ENU-x86.msi";

                    // Starts the package through the shell without waiting, so the flag records
                    // only the launch, not a finished install.
                    System.Diagnostics.Process.Start(staza);
                    reg.SetValue("InstaliranCompact", true);
                }
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("Greška prilikom instaliranja SQL Compacta.");

            }

            try
            {
                System.Reflection.Assembly exe;
                exe = System.Reflection.Assembly.GetExecutingAssembly();

                string ndb = exe.Location;
                int ind = ndb.LastIndexOf("\\");
                ndb = ndb.Substring(0, ind + 1);
                ndb += @"VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf";

                // An existing working database is never replaced; it is copied only when missing
                // and a starter file is present.
                if (!System.IO.File.Exists(ndb))
                {

                    string pdb = exe.Location;
                    ind = pdb.LastIndexOf("\\");
                    pdb = pdb.Substring(0, ind + 1);
                    pdb += @"VelnoRex_3P_FENBENIX_Compact_Pocetna_Baza.sdf";

                    if (System.IO.File.Exists(pdb)) System.IO.File.Copy(pdb, ndb);
                }

            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("Greška prilikom postavljanja radne baze.");

            }
        }

    }
}
