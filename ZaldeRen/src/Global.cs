/*
 * Holds process-wide settings and services as static state. Initialize loads an XML config file,
 * copying a template in if the file is absent, fills the static fields from its appSettings
 * entries, and then creates either the server accessor DA or the compact accessor CompactDA,
 * depending on KoristiCompactBazu. ReadSetting and WriteSetting work on the document and
 * appSettings node that LoadConfigFile keeps, so LoadConfigFile must run before them.
 * ProvjeriStatus turns DA's status after a server call into OK or Cancel and shows the matching
 * message or login dialog. UcitajNarucitelja copies the configured client's master data into
 * static fields. PodesiPrinterZaNaljepnice points a Crystal report at the label printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Crypto;
using DataAccess;
using BO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace ZaldeRen
{
    public class Global
    {
        /// <summary>
        /// Passed as the key to CryptoManager.Decrypt in GetCryptedString when the stored
        /// connection string is read.
        /// </summary>
        public const string CRYPT_KLJUC = "CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// Chooses which accessor Initialize creates: false builds DA with ConnectionStringData,
        /// true builds CompactDA with ConnectionStringDataCompact. LoadConfigData sets it from the
        /// "KoristiCompactBazu" setting before that choice is made.
        /// </summary>
        public static bool KoristiCompactBazu = false;

        /// <summary>
        /// Stays null until someone logs in, and ProvjeriDjelatnika opens the login dialog only
        /// while it is null.
        /// </summary>
        public static DSKorisnikFENBENIX.TabelaRow PrijavljeniDjelatnik = null;

        /// <summary>
        /// Set by LoadConfigData, either from the "FolderExportFiles" setting or from the desktop
        /// fallback.
        /// </summary>
        public static string FolderExportFiles = "";
        public static string ExportFileName = "TREXExport";
        public static string ExportFileExtension = ".trex";
        public static string ZahtjevFileName = "TREXZahtjev";
        public static string ZahtjevFileExtension = ".txt";

        /// <summary>
        /// Key that UcitajNarucitelja matches against MPO_CECODENarucitelja to choose the client
        /// row. The Narucitelj* fields below are filled only from that row.
        /// </summary>
        public static string CECODENarucitelja = "";
        public static string KontaktOsobaNarucitelja = "";
        public static string TelefonNarucitelja = "";
        public static int NaruciteljGradId = 0;
        public static string NaruciteljAdresa = "";
        public static string NaruciteljGradNaziv = "";
        public static string NaruciteljGradHPBroj = "";

        // Postavke za printer za naljepnice
        public static bool KoristiPrinterZaNaljepnice = false;
        /// <summary>
        /// Name fragment that is matched, ignoring case, against installed printer names when
        /// PodesiPrinterZaNaljepnice is called.
        /// </summary>
        public static string PrinterZaNaljepnice = "";
        /// <summary>
        /// Both margins are copied into the report's page margins by PodesiPrinterZaNaljepnice.
        /// They stay 0 unless the setting passes the PomocneFn.IsUInteger check.
        /// </summary>
        public static int PrinterZaNaljepnice_LeftMargin = 0;
        public static int PrinterZaNaljepnice_TopMargin = 0;

        public static bool PamtiAdresar = false;
        public static bool PonovnoPrintanjeNaljepnica = false; // Koristi se sa servisu, pri izgradnji aplikacije FENBENIX_Servis_MPackage.exe

        // Objekti koji se koriste u aplikacijama
        public static DAccess DA;
        public static SqlCEAccessManager CompactDA;

        // File u koji se spremaju edit parametri
        public static string _configPath = "";
        /// <summary>
        /// Shared by ReadSetting, WriteSetting and RemoveSetting. LoadConfigFile fills them, and
        /// each write saves the whole document back to _configPath.
        /// </summary>
        private static XmlDocument _configDocument = new XmlDocument();
        private static XmlNode _configNode;
        // Pristupni parametri
        public static string ConnectionStringData = "";
        public static string ConnectionStringDataCompact = "";

        // Parameter koji kaze da li klijent ima ovo u ugovoru
        public static bool klijentVDDDozvoljena = false;
        public static bool klijentFCDozvoljena = false;
        public static bool klijentSubotaDozvoljena = false;
        public static bool klijentPovratnicaDozvoljena = false;
        public static bool klijentOtkupninaDozvoljena = false;
        public static bool klijentCargoDozvoljena = false;
        public static bool klijentCarinaDozvoljena = false;


        /// <summary>
        /// LoadConfigFile must succeed first, because LoadConfigData reads through the appSettings
        /// node that it stores. Only after both steps is KoristiCompactBazu final, so the accessor
        /// is chosen last.
        /// </summary>
        public static bool Initialize(string configPath)
        {
            try
            {
                // Loads the ConfigPath file and chek for Appsettings node in it
                if (!LoadConfigFile(configPath))
                    return false;

                // Loads the variables from checked apSettings node
                if (!LoadConfigData())
                    return false;

                if (!KoristiCompactBazu)
                {
                    DA = new DAccess();
                    DA.ConnString = ConnectionStringData;
                }
                else
                    CompactDA = new SqlCEAccessManager(ConnectionStringDataCompact);

                return true;

            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return false;
            }
        }

        /// <summary>
        /// When the file is missing, the template is copied in first and then loaded as usual. If
        /// the copy fails, false is returned and nothing is loaded.
        /// </summary>
        public static bool LoadConfigFile(string configPath)
        {
            try
            {
                if (!File.Exists(configPath))
                {
                    if (!AddConfigFile(configPath))
                        return false;
                }
                // Config file je OK, spremi ga u parametar i nadi appsettings node
                _configPath = configPath;

                //konfiguracijski file uvijek izgleda slijedeci na svakoj aplikaciji.
                //<configuration>
                //  <appSettings>
                //    <add key = "param1" value="abc1" />
                //    <add key = "param2" value="abc2" />
                //  </appSettings>
                //</configuration>
                _configDocument.XmlResolver = null;
                // Setting the resolver to null before Load means the loader does not fetch
                // external DTDs or entities that the file refers to.
                _configDocument.Load(_configPath);
                // The leading "//" takes the first appSettings element anywhere in the document,
                // not only under the root.
                _configNode = _configDocument.SelectSingleNode("//appSettings");

                // Appsettings node obavezno mora biti u config fileu !!!!
                if (_configNode == null)
                {
                    MessageBox.Show(Poruka.OpcaGreska.text + "Ne mogu pronaći appSettings u konfiguracijskoj datoteci (.config.exe).", Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return false;
            }
        }

        /// <summary>
        /// Copies the template from a ConfigOriginal subfolder next to the target. For example,
        /// "C:\App\app.config" is filled from "C:\App\ConfigOriginal\app.config". File.Copy does
        /// not overwrite, which is safe here because it is called only when the target does not
        /// exist.
        /// </summary>
        private static bool AddConfigFile(string configPath)
        {
            try
            {
                // Od Config file-a nema iskoristka, kopiraj template i pokusaj opet
                string configFileName = Path.GetFileName(configPath);
                string configFolderPath = Path.GetDirectoryName(configPath);
                // Kod servisa je to jedan folder vise - samo za servis mora maknu Config folder
                string configFolderPathOriginal = configFolderPath + @"\ConfigOriginal\" + configFileName;
                File.Copy(configFolderPathOriginal, configPath);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return false;
            }
        }

        /// <summary>
        /// Returns the value attribute, or null when the key is absent. If an exception occurs, for
        /// example when LoadConfigFile has not run or the key contains an apostrophe that breaks
        /// the XPath, it shows a message and returns an empty string. Callers therefore test both
        /// null and "".
        /// </summary>
        public static string ReadSetting(string key)
        {
            try
            {
                // Uzmi taj node
                XmlElement _configElement = (XmlElement)_configNode.SelectSingleNode(string.Format("//add[@key='{0}']", key));
                // Ako node postoji procitaj vrijednost
                if (_configElement != null)
                    return _configElement.GetAttribute("value");
                // U ostalim slucajevima vrati null
                else
                    return null;
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return "";
            }
        }
        /// <summary>
        /// Either updates an existing add element or appends a new one under the appSettings node,
        /// then saves the file immediately. A new key therefore persists even if the program ends
        /// right after the call.
        /// </summary>
        public static void WriteSetting(string key, string value)
        {
            try
            {
                // Uzmi taj node
                XmlElement _configElement = (XmlElement)_configNode.SelectSingleNode(String.Format("//add[@key='{0}']", key));
                // Ako node postoji aktualiziraj vrijednost a u ostalim slucajevima kreiraj novi
                if (_configElement != null)
                    _configElement.SetAttribute("value", value);
                else
                {
                    _configElement = _configDocument.CreateElement("add");
                    _configElement.SetAttribute("key", key);
                    _configElement.SetAttribute("value", value);
                    _configNode.AppendChild(_configElement);
                }
                // Saves to the path stored by LoadConfigFile, so the write goes back to the same
                // file that was read.
                _configDocument.Save(_configPath);
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return;
            }
        }
        private void RemoveSetting(string key)
        {
            try
            {
                // Obrisi ga
                _configNode.RemoveChild(_configNode.SelectSingleNode(String.Format("//add[@key='{0}']", key)));
                _configDocument.Save(_configPath);
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return;
            }
        }
        /// <summary>
        /// Every setting below is applied only when it is present, non-empty and, for flags and
        /// numbers, passes the PomocneFn check. Otherwise the field keeps its previous value. Any
        /// exception stops the load and makes Initialize return false.
        /// </summary>
        private static bool LoadConfigData()
        {
            try
            {
                // Connection string
                string results = ReadSetting("connString");
                // The value is first tried as cipher text. GetCryptedString keeps the original
                // text when decryption yields nothing, so a plain connection string also works.
                ConnectionStringData = GetCryptedString(results);

                // Ako se radi o SQLEXPRESS onda se na bazu mora dodati naziv servera
                if (results != null)
                {
                    // An instance name given without a server gets the local computer name put in
                    // front of it. For example, "Data Source=SQLEXPRESS_FENBENIX;..." on machine PC01
                    // becomes "Data Source=PC01\SQLEXPRESS_FENBENIX;...". The check needs a position
                    // above zero, so a string that starts with the instance name is left
                    // unchanged.
                    int iPozicijaInstance = ConnectionStringData.IndexOf("SQLEXPRESS_FENBENIX");
                    if (iPozicijaInstance > 0 && ConnectionStringData[iPozicijaInstance - 1] != '\\')
                        ConnectionStringData = ConnectionStringData.Insert(iPozicijaInstance, SystemInformation.ComputerName + @"\");
                }

                // Connection string na zadnji snimljeni podataka
                results = ReadSetting("connStringCompact");

                // Ovo ne radi locajno jer se u vozilo stavi path do Roaming root-a na serveru, pa ga sada moram ponovn deseriajlizirati #OBSOLETE#
                string currExePath = Assembly.GetExecutingAssembly().Location;
                // The compact database always sits next to the running assembly. For example,
                // "C:\App\Fenbenix.exe" is cut after its last backslash to "C:\App\", and then the .sdf
                // file name is added.
                int iSlash = currExePath.LastIndexOf("\\");
                // If no backslash is found, iSlash is -1 and the prefix becomes empty, so only the
                // bare .sdf file name is used.
                currExePath = currExePath.Substring(0, iSlash + 1);
                currExePath += "VelnoRex_3P_FENBENIX_Compact_Radna_Baza.sdf";
                ConnectionStringDataCompact = "data source = " + currExePath;

                // Parametri za export direktorija
                FolderExportFiles = "";
                results = ReadSetting("FolderExportFiles");
                // A missing or empty setting falls back to "TREX Files" on the user's desktop. The
                // fallback path ends with a directory separator, so file names can be appended to it
                // directly.
                if (results != null && results != "")
                    FolderExportFiles = results;
                else
                    // od 26.2.14 lokacije filea je desktop/TREX Files/
                    FolderExportFiles = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "TREX Files") + Path.DirectorySeparatorChar;

                // Parametri za printer za naljepnice
                results = ReadSetting("KoristiPrinterZaNaljepnice");
                // Boolean.Parse runs only after IsBool accepts the text. A value such as "yes"
                // that IsBool rejects leaves the flag unchanged.
                if (results != null && results != "" && PomocneFn.IsBool(results))
                    KoristiPrinterZaNaljepnice = Boolean.Parse(results);

                results = ReadSetting("PrinterZaNaljepnice");
                if (results != null && results != "")
                    PrinterZaNaljepnice = results;

                results = ReadSetting("PrinterZaNaljepnice_LeftMargin");
                // Int32.Parse can still throw on a value too large for an int. That exception is
                // caught below and makes the whole load fail.
                if (results != null && results != "" && PomocneFn.IsUInteger(results))
                    PrinterZaNaljepnice_LeftMargin = Int32.Parse(results);

                results = ReadSetting("PrinterZaNaljepnice_TopMargin");
                if (results != null && results != "" && PomocneFn.IsUInteger(results))
                    PrinterZaNaljepnice_TopMargin = Int32.Parse(results);

                results = ReadSetting("PamtiAdresar");
                if (results != null && results != "" && PomocneFn.IsBool(results))
                    PamtiAdresar = Boolean.Parse(results);

                results = ReadSetting("CECODENarucitelja");
                if (results != null && results != "")
                    CECODENarucitelja = results;

                // Read here, but the value is only used by Initialize after this method returns.
                results = ReadSetting("KoristiCompactBazu");
                if (results != null && results != "" && PomocneFn.IsBool(results))
                    KoristiCompactBazu = Boolean.Parse(results);

                results = ReadSetting("PonovnoPrintanjeNaljepnica");
                if (results != null && results != "" && PomocneFn.IsBool(results))
                    PonovnoPrintanjeNaljepnica = Boolean.Parse(results);

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(Poruka.OpcaGreska.text + e.Message, Poruka.OpcaGreska.caption, Poruka.OpcaGreska.buttons, Poruka.OpcaGreska.icon);
                return false;
            }
        }

        /// <summary>
        /// Returns the decrypted text, or the input unchanged when Decrypt returns null or an empty
        /// string.
        /// </summary>
        private static string GetCryptedString(string cipherText)
        {
            string DecryptedString = CryptoManager.Decrypt(cipherText, CRYPT_KLJUC);
            if (DecryptedString == null || DecryptedString == string.Empty)
                DecryptedString = cipherText;

            return DecryptedString;
        }

        /// <summary>
        /// Exposes the status of the last DA call. It needs DA, which exists only when
        /// KoristiCompactBazu is false.
        /// </summary>
        public static StatusHeader StatusPoziva
        {
            get
            {
                return DA.Status;
            }
        }
        private static StatusHeader _statusPoziva
        {
            get
            {
                return DA.Status;
            }
        }

        /// <summary>
        /// Shows the login form modally with the given window and button colours, and returns when
        /// the form closes.
        /// </summary>
        public static void PrijaviDjelatnika(Color bojaProzora, Color bojaTipki)
        {
            frmPrijava frmPrijava = new frmPrijava(bojaProzora, bojaTipki);

            frmPrijava.ShowDialog();
        }

        public static void ProvjeriDjelatnika(Color bojaProzora, Color bojaTipki)
        {
            if (PrijavljeniDjelatnik == null)
                PrijaviDjelatnika(bojaProzora, bojaTipki);
        }

        /// <summary>
        /// Maps DA's status to an outcome. PocetnoStanje and any status not listed return OK. Every
        /// listed problem shows its message, or the login dialog for NijeUspjesnoAzuriran, and
        /// returns Cancel. Callers should check for Cancel right after each DA call.
        /// </summary>
        public static IshodPoziva ProvjeriStatus()
        {
            StatusHeader status = _statusPoziva;

            switch (status.Status)
            {
                case StatusHeader.PocetnoStanje:
                    return IshodPoziva.OK;
                case StatusHeader.NijeUspjesnoAzuriran:
                    PrijaviDjelatnika(Color.WhiteSmoke, Color.LightSteelBlue);
                    return IshodPoziva.Cancel;
                case StatusHeader.Pogreska:
                    // An error without its own text gets the generic database error text, so
                    // frmGreska always shows a message.
                    if (status.Poruka == "" || status.Poruka == null)
                        status.Poruka = Poruka.PogreskaSBazom.text;

                    frmGreska.Show(status.Poruka, status.ExceptionMessage);
                    return IshodPoziva.Cancel;
                case StatusHeader.NePostoji:
                    MessageBox.Show(Poruka.PodatakNePostoji.text, Poruka.PodatakNePostoji.caption, Poruka.PodatakNePostoji.buttons, Poruka.PodatakNePostoji.icon);
                    return IshodPoziva.Cancel;
                case StatusHeader.BarkodZauzet:
                    MessageBox.Show(Poruka.BarkodZauzet.text, Poruka.BarkodZauzet.caption, Poruka.BarkodZauzet.buttons, Poruka.BarkodZauzet.icon);
                    return IshodPoziva.Cancel;
                case StatusHeader.KorisnikPostoji:
                    MessageBox.Show(Poruka.KorisnikPostoji.text, Poruka.KorisnikPostoji.caption, Poruka.KorisnikPostoji.buttons, Poruka.KorisnikPostoji.icon);
                    return IshodPoziva.Cancel;
                case StatusHeader.NeuspjesnaPrijava:
                    MessageBox.Show(Poruka.NeuspjesnaPrijava.text, Poruka.NeuspjesnaPrijava.caption, Poruka.NeuspjesnaPrijava.buttons, Poruka.NeuspjesnaPrijava.icon);
                    return IshodPoziva.Cancel;
                case StatusHeader.MaticniPodatakPostoji:
                    MessageBox.Show(Poruka.MaticniPodatakPostoji.text, Poruka.MaticniPodatakPostoji.caption, Poruka.MaticniPodatakPostoji.buttons, Poruka.MaticniPodatakPostoji.icon);
                    return IshodPoziva.Cancel;
                default:
                    return IshodPoziva.OK;
            }
        }

        /// <summary>
        /// Copies the master-data row of CECODENarucitelja into the Narucitelj* fields and the
        /// klijent*Dozvoljena flags and returns it; with no client chosen or found they stay empty
        /// and the result is null.
        /// </summary>
        public static DSMaticniPodaci.TabelaRow UcitajNarucitelja()
        {
            DSMaticniPodaci ds = new DSMaticniPodaci();
            if (!KoristiCompactBazu)
            {
                // Only the server path checks the call status. The compact accessor's result is
                // used without a status check.
                DA.OdabirDataset(ds.Tabela, "spce_OdabirMaticniPodaci");
                if (ProvjeriStatus() == IshodPoziva.Cancel)
                    return null;
            }
            else
                CompactDA.OdabirMaticniPodaci(ds.Tabela);

            foreach (DSMaticniPodaci.TabelaRow r in ds.Tabela)
            {
                // Rows with a null client code are skipped. The first row whose code equals
                // CECODENarucitelja is used and returned, and later matches are ignored.
                if (r.IsMPO_CECODENaruciteljaNull() || r.MPO_CECODENarucitelja != CECODENarucitelja)
                    continue;

                // Reading through the indexer with ToString turns a DBNull column into "", so
                // these fields never become null.
                KontaktOsobaNarucitelja = r["MPO_KontaktOsobaNarucitelja"].ToString();
                TelefonNarucitelja = r["MPO_TelefonNarucitelja"].ToString();
                NaruciteljAdresa = r["MPO_NaruciteljAdresa"].ToString();
                NaruciteljGradNaziv = r["CGR_Naziv"].ToString();
                NaruciteljGradHPBroj = r["CGR_HPBroj"].ToString();
                // The city id is updated only when the column has a value. Otherwise it keeps its
                // earlier value, 0 on first load.
                if (r["MPO_NaruciteljGradId"] != DBNull.Value)
                    NaruciteljGradId = Convert.ToInt32(r["MPO_NaruciteljGradId"]);

                klijentVDDDozvoljena = r.MPO_UslugaVDD;
                klijentFCDozvoljena = r.MPO_UslugaFC;
                klijentSubotaDozvoljena = r.MPO_UslugaSubota;
                klijentPovratnicaDozvoljena = r.MPO_UslugaPovratnica;
                klijentOtkupninaDozvoljena = r.MPO_UslugaOtkupnina;
                klijentCargoDozvoljena = r.MPO_UslugaCargo;
                klijentCarinaDozvoljena = r.MPO_UslugaCarina;
                return r;
            }
            return null;
        }

        /// <summary>
        /// Falls back to the system default printer and then looks for the first installed printer
        /// whose name contains printerZaNaljepnice, ignoring case. For example, "zebra" matches
        /// "ZDesigner Zebra GK420". An empty fragment matches the first installed printer.
        /// </summary>
        public static void PodesiPrinterZaNaljepnice(ReportDocument report, string printerZaNaljepnice)
        {
            string DefaultPrinterZaNaljepnice = DefaultPrinter();

            foreach (String printerName in PrinterSettings.InstalledPrinters)
            {
                int iIndex = printerName.ToUpper().IndexOf(printerZaNaljepnice.ToUpper(), 0, printerName.Length);
                if (iIndex >= 0)
                {
                    DefaultPrinterZaNaljepnice = printerName;
                    break;
                }
            }

            // If no printer matched and no default printer was found, the name set here is an
            // empty string.
            report.PrintOptions.PrinterName = DefaultPrinterZaNaljepnice;

            // Zadaj margine za naljepnice
            PageMargins margins = report.PrintOptions.PageMargins;
            margins.leftMargin = PrinterZaNaljepnice_LeftMargin;
            margins.topMargin = PrinterZaNaljepnice_TopMargin;
            // The margins are changed on a copy, so they take effect only after ApplyPageMargins
            // writes them back.
            report.PrintOptions.ApplyPageMargins(margins);

            // Zadaj velicinu papira za naljepnice
            report.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperEnvelopeC6;
        }

        /// <summary>
        /// Returns the installed printer that IsDefaultPrinter accepts, or an empty string when
        /// none does.
        /// </summary>
        private static string DefaultPrinter()
        {
            foreach (String printerName in PrinterSettings.InstalledPrinters)
            {
                if (IsDefaultPrinter(printerName))
                    return printerName;
            }

            return string.Empty;
        }

        private static bool IsDefaultPrinter(string printerName)
        {
            // A new PrintDocument starts with the system default printer's settings, so comparing
            // its PrinterName finds the default.
            PrintDocument printDoc = new PrintDocument();
            if (printDoc.PrinterSettings.PrinterName == printerName)
            {
                return true;
            }
            return false;
        }

    }
}
