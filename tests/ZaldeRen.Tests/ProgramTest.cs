using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldeRen.Tests
{
    // Base of the tests that run the program's own forms: a working folder holding the blank
    // database and the program's config, Global initialized on it as the start does, and a timer
    // that answers every modal dialog, so that no test waits on one.
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string Mapa = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly List<string> Poruke = new List<string>();
        // Answers a modal form other than a message box; returns false to have it closed.
        protected Func<Form, bool> Odgovor;
        protected DialogResult OdgovorNaPoruku = DialogResult.Yes;
        readonly string _staraMapa = Environment.CurrentDirectory;
        readonly Timer _timer = new Timer();

        protected ProgramTest()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Mapa);
            File.Copy(Path.Combine(bin, "VelnoRex_3P_FENBENIX_Compact_Pocetna_Baza.sdf"), Path.Combine(Mapa, "VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf"));
            File.Copy(Path.Combine(bin, "ConfigOriginal", "ZaldeRen.exe.config"), Path.Combine(Mapa, "ZaldeRen.exe.config"));
            Environment.CurrentDirectory = Mapa;
            Global.PrijavljeniDjelatnik = null;
            Global.CECODENarucitelja = "";
            Assert.True(Global.Initialize(Path.Combine(Mapa, "ZaldeRen.exe.config")));

            _timer.Interval = 50;
            _timer.Tick += Odgovori;
            _timer.Start();
        }

        void Odgovori(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
            {
                FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (tekst != null)
                {
                    Poruke.Add((string)tekst.GetValue(f));
                    f.DialogResult = OdgovorNaPoruku;
                }
                else if (Odgovor == null || !Odgovor(f))
                    f.Close();
            }
        }

        protected static T Polje<T>(object o, string ime)
        {
            return (T)o.GetType().GetField(ime, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // Rows of a query on the program's database
        protected static System.Data.DataTable Upit(string sql)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            Global.CompactDA.ExecuteQuery(dt, sql);
            return dt;
        }

        // Shows the form without blocking, so that its Load runs and its buttons can be clicked.
        protected static T Prikazi<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        protected static void Klik(Form f, string gumb)
        {
            Polje<Button>(f, gumb).PerformClick();
            Application.DoEvents();
        }

        protected static void Upisi(Form f, string polje, string tekst)
        {
            Polje<TextBox>(f, polje).Text = tekst;
        }

        protected void Prijava(string ime, string lozinka)
        {
            frmPrijava frm = Prikazi(new frmPrijava());
            Upisi(frm, "txbLogin", ime);
            Upisi(frm, "txbZaporka", lozinka);
            Klik(frm, "btnOK");
            frm.Dispose();
        }

        public void Dispose()
        {
            _timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            Environment.CurrentDirectory = _staraMapa;
            Directory.Delete(Mapa, true);
        }
    }
}
